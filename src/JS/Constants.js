// The instruments of each exchange.
var CONST_INSTRUMENTS = { NSE: ['EQ'], BSE: ['EQ'], NFO: ['FUTIDX', 'FUTSTK', 'OPTIDX', 'OPTSTK'] };

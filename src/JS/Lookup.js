// Fills a list with the given values, keeping the value it had when it is among them.
function FillList(list, values) {
    var value = list.val();
    list.empty();
    $.each(values, function (i, v) { list.append(new Option(v, v, false, v == value)); });
}

// Fills the exchange list with the exchanges allowed, and the instrument list with the instruments of the exchange chosen.
function LoadExchInstrument(marketId, instrumentId) {
    var market = $('#' + marketId), instrument = $('#' + instrumentId);
    FillList(market, CONST_EX_ALLOWED.split(','));
    market.on('change', function () { FillList(instrument, CONST_INSTRUMENTS[market.val()]); }).trigger('change');
}

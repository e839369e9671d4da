const { test, before, after } = require('node:test');
const assert = require('node:assert');
const fs = require('node:fs');
const { chromium } = require('playwright-core');

const URL = 'http://127.0.0.1:8080/Trading/OrderEntry.aspx';
let browser;

before(async () => {
  browser = await chromium.launch({ executablePath: '/usr/bin/chromium', args: ['--no-sandbox', '--disable-background-networking', '--disable-component-update'] });
});
after(() => browser.close());

const otps = () => fs.readFileSync('server.log', 'utf8').match(/(?<=OTP: )\d+/g) || [];

// Runs a step that sends an OTP and reads that OTP from the server's console, as a user reads their phone.
async function newOtp(step) {
  const sent = otps().length;
  const result = await step();
  for (let i = 0; otps().length === sent; i++) {
    assert.ok(i < 300, 'no OTP was sent');
    await new Promise(r => setTimeout(r, 100));
  }
  return { result, otp: otps().at(-1) };
}

async function open(query = '') {
  const page = await (await browser.newContext()).newPage();
  const { result, otp } = await newOtp(() => page.goto(URL + query));
  return { page, res: result, otp };
}

const postBack = (page, button) => Promise.all([page.waitForEvent('load'), page.click(button)]);

async function authenticate(page, otp, otp2) {
  await page.fill('#txtOtp1', otp);
  if (otp2) await page.fill('#txtOtp2', otp2);
  await postBack(page, '#btnAuthenticate');
}

async function login(query) {
  const { page, otp } = await open(query);
  await authenticate(page, otp);
  return page;
}

const field = id => `[id$=_${id}]`;
const value = (page, id) => page.inputValue(field(id));
const options = (page, id) => page.$$eval(field(id) + ' option', os => os.map(o => o.value));

async function fill(page, fields) {
  for (const [id, v] of Object.entries(fields))
    await (id.startsWith('txt') ? page.fill(field(id), v) : page.selectOption(field(id), v));
}

const OPTION = { DDLMarket: 'NFO', DDLInstrument: 'OPTIDX', txtSymbol: 'NIFTY', txtExpDate: '30DEC2026', txtStrkPrice: '24000',
  ddlOptType: 'CE', ddlOrdType: 'SL', txtQtyLot: '50', txtPrice: '120', txtTrigPrice: '119' };

test('the page opens', async () => {
  const { page, res } = await open();
  assert.equal(res.status(), 200);
  assert.equal(await page.title(), 'Order Entry');
  assert.doesNotMatch(await page.content(), /Server Error/);
});

test('second level authentication', async () => {
  const { page, otp } = await open();
  assert.ok(await page.isHidden('#btnSubmit'));
  await authenticate(page, '');
  assert.equal(await page.textContent('#lblErrMsg'), 'Please enter OTP.');
  await authenticate(page, otp + '1');
  assert.equal(await page.textContent('#lblErrMsg'), 'Invalid OTP');
  assert.ok(await page.isVisible('#divSecondLevelAuth'));
  await authenticate(page, otp);
  assert.equal(await page.textContent('#lblErrMsg'), '');
  assert.ok(await page.isHidden('#divSecondLevelAuth'));
  assert.ok(await page.isVisible('#btnSubmit'));
});

test('Generate Cipher sends a new OTP in place of the last', async () => {
  const { page, otp } = await open();
  const sent = await newOtp(() => postBack(page, '#hpGenerateCipher'));
  assert.match(await page.textContent('#divSecondLevelAuth'), /A new OTP has been sent/);
  await authenticate(page, otp);
  assert.equal(await page.textContent('#lblErrMsg'), 'Invalid OTP');
  await authenticate(page, sent.otp);
  assert.ok(await page.isVisible('#btnSubmit'));
});

test('two consecutive OTPs synchronize the token', async () => {
  const { page, otp } = await open();
  const next = await newOtp(() => postBack(page, '#hpGenerateCipher'));
  await postBack(page, '#hylSync');
  assert.ok(await page.isHidden('#divSynch'));
  await authenticate(page, next.otp, otp);
  assert.equal(await page.textContent('#lblErrMsg'), 'Invalid OTP');
  await authenticate(page, otp, next.otp);
  assert.ok(await page.isVisible('#btnSubmit'));
});

test('the exchange list is the allowed exchanges and the instrument list follows it', async () => {
  const page = await login();
  assert.deepEqual(await options(page, 'DDLMarket'), ['NSE', 'BSE', 'NFO']);
  assert.deepEqual(await options(page, 'DDLInstrument'), ['EQ']);
  await page.selectOption(field('DDLMarket'), 'NFO');
  assert.deepEqual(await options(page, 'DDLInstrument'), ['FUTIDX', 'FUTSTK', 'OPTIDX', 'OPTSTK']);
});

test('Submit shows the first rule that the order breaks and stays', async () => {
  const page = await login();
  await fill(page, OPTION);
  for (const [broken, message] of [[{ txtSymbol: '' }, 'Please enter Symbol.'], [{ txtQtyLot: '1.5' }, 'Please enter a valid Qty./Lot.'],
    [{ txtQtyLot: '0' }, 'Please enter a valid Qty./Lot.'], [{ txtPrice: '' }, 'Please enter Price.'], [{ txtTrigPrice: '' }, 'Please enter Trig.Price.'],
    [{ txtExpDate: '' }, 'Please enter Exp. Date.'], [{ txtStrkPrice: '' }, 'Please enter Str. Price.'], [{ ddlOptType: '' }, 'Please select Opt. Type.']]) {
    await fill(page, broken);
    await page.click('#btnSubmit');
    assert.equal(await page.textContent('#lblErrMsg'), message);
    assert.ok(await page.isVisible('#btnSubmit'));
    await fill(page, OPTION);
  }
});

test('a good order is confirmed without its empty rows; Cancel goes back, Clear empties', async () => {
  const page = await login();
  await fill(page, { ...OPTION, ddlOrdType: 'MARKET', txtPrice: '', txtTrigPrice: '' });
  await page.click('#btnSubmit');
  assert.ok(await page.isHidden('#divOEntry'));
  assert.equal(await page.textContent('#lblExchange'), 'NFO');
  assert.equal(await page.textContent('#lblStrkPrice'), '24000');
  assert.equal(await page.textContent('#lblOrdType'), 'MARKET');
  assert.ok(await page.isHidden('#trPrice'));
  await page.click('#btnCancel');
  assert.ok(await page.isHidden('#divConfirm'));
  assert.equal(await value(page, 'txtSymbol'), 'NIFTY');
  await page.click('#btnClear');
  assert.equal(await value(page, 'txtSymbol'), '');
  assert.equal(await value(page, 'DDLMarket'), 'NSE');
});

const EQUITY = { txtSymbol: 'INFY', txtQtyLot: '10', txtPrice: '1500' };

async function send(page, fields) {
  await fill(page, fields);
  await page.click('#btnSubmit, #btnModify');
  await postBack(page, '#btnConfirm');
  return page.textContent('#lblErrMsg');
}

test('Confirm places the order and shows its number, the form ready for the next', async () => {
  const page = await login();
  assert.match(await send(page, EQUITY), /^Order No\. \d+ placed\.$/);
  assert.ok(await page.isVisible('#btnSubmit'));
});

test('a banned scrip is held back: Cancel sends nothing, Confirm places it', async () => {
  const page = await login();
  const placed = Number((await send(page, EQUITY)).match(/\d+/));
  assert.equal(await send(page, { txtSymbol: 'IDEA' }), 'The scrip is in ban period. Confirm to send the order.');
  assert.ok(await page.isVisible('#divBanned'));
  assert.equal(await value(page, 'txtSymbol'), 'IDEA');
  await postBack(page, '#btnBannedCancel');
  assert.equal(await page.textContent('#lblErrMsg'), 'Order not sent.');
  assert.ok(await page.isHidden('#divBanned'));
  await send(page, {});
  await postBack(page, '#btnBannedConfirm');
  assert.equal(await page.textContent('#lblErrMsg'), `Order No. ${placed + 1} placed.`);
});

test('an order opened by its number is modified', async () => {
  const page = await login();
  const ordNo = (await send(page, { ...OPTION, txtSymbol: 'BANKNIFTY' })).match(/\d+/)[0];
  await page.goto(`${URL}?OrdNo=${ordNo}`);
  assert.ok(await page.isHidden('#btnSubmit'));
  assert.equal(await value(page, 'DDLInstrument'), 'OPTIDX');
  assert.equal(await send(page, { txtQtyLot: '75' }), `Order No. ${ordNo} modified.`);
  await page.goto(`${URL}?OrdNo=${ordNo}`);
  assert.equal(await value(page, 'txtQtyLot'), '75');
  assert.equal(await value(page, 'txtSymbol'), 'BANKNIFTY');
});

test('an unknown order number says that the order was not found', async () => {
  const page = await login('?OrdNo=999999');
  assert.equal(await page.textContent('#lblErrMsg'), 'Order No. 999999 not found.');
});

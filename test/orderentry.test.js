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
  while (otps().length === sent) await new Promise(r => setTimeout(r, 100));
  return { result, otp: otps().at(-1) };
}

async function open(query = '') {
  const page = await (await browser.newContext()).newPage();
  const { result, otp } = await newOtp(() => page.goto(URL + query));
  return { page, res: result, otp };
}

async function authenticate(page, otp, otp2) {
  await page.fill('#txtOtp1', otp);
  if (otp2) await page.fill('#txtOtp2', otp2);
  await page.click('#btnAuthenticate');
}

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
  assert.ok(await page.isHidden('#divSecondLevelAuth'));
  assert.ok(await page.isVisible('#btnSubmit'));
});

test('Generate Cipher sends a new OTP in place of the last', async () => {
  const { page, otp } = await open();
  const sent = await newOtp(() => page.click('#hpGenerateCipher'));
  assert.match(await page.textContent('#divSecondLevelAuth'), /A new OTP has been sent/);
  await authenticate(page, otp);
  assert.equal(await page.textContent('#lblErrMsg'), 'Invalid OTP');
  await authenticate(page, sent.otp);
  assert.ok(await page.isVisible('#btnSubmit'));
});

test('two consecutive OTPs synchronize the token', async () => {
  const { page, otp } = await open();
  const next = await newOtp(() => page.click('#hpGenerateCipher'));
  await page.click('#hylSync');
  assert.ok(await page.isHidden('#divSynch'));
  await authenticate(page, otp, next.otp);
  assert.ok(await page.isVisible('#btnSubmit'));
});

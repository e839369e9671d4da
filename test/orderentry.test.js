const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { chromium } = require('playwright-core');

const URL = 'http://127.0.0.1:8080/Trading/OrderEntry.aspx';
let browser;

before(async () => {
  browser = await chromium.launch({ executablePath: '/usr/bin/chromium', args: ['--no-sandbox', '--disable-background-networking', '--disable-component-update'] });
});
after(() => browser.close());

async function open(query = '') {
  const page = await (await browser.newContext()).newPage();
  return { page, res: await page.goto(URL + query) };
}

test('the page opens', async () => {
  const { page, res } = await open();
  assert.equal(res.status(), 200);
  assert.equal(await page.title(), 'Order Entry');
  assert.doesNotMatch(await page.content(), /Server Error/);
});

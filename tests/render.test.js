const test = require('node:test');
const assert = require('node:assert');
const { base, markup } = require('./host');

test('the example renders a <ui:v> per field, validate4.js once and one setup block', async () => {
    const { html, document } = await markup('/Default.aspx');
    const tags = [...document.getElementsByTagName('ui:v')];
    const rendered = tags.map((v) => [v.getAttribute('for'), v.getAttribute('rule'), v.getAttribute('warn')]);
    assert.deepStrictEqual(rendered, [
        ['txtUser', 'username', '您的输入有误'],
        ['txtPwd', 'password', '密码安全度太低'],
        ['txtPwd2', 'repeat', '两次输入的不一致'],
        ['txtMail', 'email', '格式验证错误'],
        ['txtMobile', 'mobile', '您输入的手机号码不存在或格式不正确'],
        ['txtDate', 'date', '您输入的日期不存在或格式不正确'],
        ['txtDevice', 'regex', '您输入的 设备ID 不正确'],
        ['txtLine', 'regex', '您输入的 线路编号 不正确'],
        ['txtLong', 'regex', '您输入的 经度或纬度 不正确'],
        ['cblArea', 'Group', '输入或选择不在指定范围内'],
        ['txtQQ', 'qq', '您输入的QQ号码不存在'],
    ]);
    for (const v of tags) assert.ok(document.getElementById(v.getAttribute('for')), v.getAttribute('for'));
    assert.strictEqual(tags[3].getAttribute('empty'), '信箱不允许为空');
    assert.strictEqual(tags[3].getAttribute('tips'), '请输入一信箱 如 xxx@mail.example');
    assert.strictEqual(tags[6].getAttribute('pattern'), '^[\\w-]{1,}\\w{1,}$');
    assert.strictEqual(tags[2].getAttribute('to'), 'txtPwd');

    const scripts = [...document.querySelectorAll('script[src*="WebResource.axd"]')];
    assert.strictEqual(scripts.length, 1);
    const resource = await fetch(base + scripts[0].getAttribute('src'));
    assert.strictEqual(resource.status, 200);
    assert.match(resource.headers.get('content-type'), /^text\/javascript/);
    assert.match(await resource.text(), /Validator/);
    const setups = html.match(/Validator\.setup\(/g);
    assert.strictEqual(setups.length, 1);
    assert.match(html, /form : 'form1'/);
    assert.match(html, /warns : 'follow,tips,summary'/);
});

test('ClientID, fallbacks, overrides, require="false" and NoVeri', async (t) => {
    const cases = (await markup('/tests/Cases.aspx')).document;
    const tags = [...cases.getElementsByTagName('ui:v')];

    await t.test('a field of a content page gets its ClientID (FindControlPoint)', () => {
        const field = cases.querySelector('input[name$="txtNo"]');
        assert.notStrictEqual(field.id, 'txtNo');
        assert.strictEqual(tags[0].getAttribute('for'), field.id);
    });
    await t.test('a For that names no control is rendered as given', () => {
        assert.strictEqual(tags[1].getAttribute('for'), 'NoSuchBox');
        assert.strictEqual(tags[1].getAttribute('rule'), 'zip');
    });
    await t.test('page-set values override the defaults, the rest stay', () => {
        const a = (n) => tags[0].getAttribute(n);
        assert.deepStrictEqual([a('empty'), a('warn'), a('pattern'), a('max'), a('min'), a('tips')],
            ['请填写工号', '工号应以E开头', '^E\\d+$', '8', '1', '请输入工号10位以内 如 0000001 ']);
    });
    await t.test('NoVeri and an empty For render nothing', () => {
        assert.strictEqual(tags.length, 2);
    });
    await t.test('输入数据时验证X renders require="false", others none', async () => {
        const example = (await markup('/Default.aspx')).document;
        const required = [...example.getElementsByTagName('ui:v')].filter((v) => v.hasAttribute('require'));
        assert.deepStrictEqual(required.map((v) => [v.getAttribute('for'), v.getAttribute('require')]), [['txtQQ', 'false']]);
    });
});

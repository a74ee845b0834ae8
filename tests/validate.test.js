const test = require('node:test');
const assert = require('node:assert');
const { open } = require('./host');

// The user's actions as events: type a value into a field and leave it.
function enter(field, value) {
    field.focus();
    field.value = value;
    field.blur();
}

function submit(window) {
    const form = window.document.forms[0];
    let event;
    form.addEventListener('submit', (e) => { event = e; }, { once: true });
    window.document.getElementById('btnSave').click();
    return !event.defaultPrevented;
}

test('on blur a field shows its tips, then its empty, warn or pass message; require="false" passes empty', async () => {
    const window = await open('/Default.aspx');
    const $ = (id) => window.document.getElementById(id);
    $('txtMail').focus();
    assert.strictEqual($('txtMail_message').textContent, '请输入一信箱 如 xxx@mail.example');
    assert.strictEqual($('txtMail_message').className, 'msg');
    const said = (value) => { enter($('txtMail'), value); return $('txtMail_message').textContent; };
    assert.deepStrictEqual([said('li@mail'), said('  '), said('li@mail.example')], ['格式验证错误', '信箱不允许为空', '输入正确']);
    enter($('txtQQ'), '');
    assert.strictEqual($('txtQQ_message').textContent, '');
    enter($('txtQQ'), '0123');
    assert.strictEqual($('txtQQ_message').textContent, '您输入的QQ号码不存在');
});

test('a submit with errors is cancelled and listed in the summary; a correct form goes through', async () => {
    const window = await open('/Default.aspx');
    const $ = (id) => window.document.getElementById(id);
    $('txtMail').value = 'li@mail';
    assert.strictEqual(submit(window), false);
    const listed = [...$('summary').querySelectorAll('li')].map((li) => li.textContent);
    assert.ok($('summary').textContent.startsWith('发生以下错误:'));
    assert.deepStrictEqual(listed, ['不允许为空', '密码不允许为空', '请确认您的输入', '格式验证错误', '请填写您的手机号码',
        '请填写年月日', '设备ID 不能为空', '线路编号 不能为空', '经度或纬度 不能为空', '输入或选择不在指定范围内']);
    const right = { txtUser: 'li_lei', txtPwd: 'abc123', txtPwd2: 'abc123', txtMail: 'li@mail.example', txtMobile: '13800000000',
        txtDate: '2024-02-29', txtDevice: '02FF0007', txtLine: '0006E', txtLong: '123.23000' };
    for (const id in right) $(id).value = right[id];
    $('cblArea_0').checked = true;
    assert.strictEqual(submit(window), true);
    assert.strictEqual($('summary').textContent, '');
});

test('line number and longitude complete on change, a device id turns upper case as typed', async () => {
    const window = await open('/Default.aspx');
    const $ = (id) => window.document.getElementById(id);
    const changed = (id, value) => { $(id).value = value; $(id).dispatchEvent(new window.Event('change')); return $(id).value; };
    assert.deepStrictEqual([changed('txtLine', '6e'), changed('txtLong', '123.23'), changed('txtLong', '123')],
        ['0006E', '123.23000', '123.00000']);
    $('txtDevice').value = '02ff0007';
    $('txtDevice').dispatchEvent(new window.KeyboardEvent('keyup'));
    assert.strictEqual($('txtDevice').value, '02FF0007');
});

test('every rule passes a right value and rejects a wrong one (class, color, follow, alert)', async (t) => {
    const window = await open('/tests/Rules.aspx');
    const $ = (id) => window.document.getElementById(id);
    $('txtBase').value = '10';
    const cases = [
        ['rAttr', '410000', '41000'], ['rRequire', 'x', ' '], ['rIdCard', '11010519491231002X', '110105194912310021'],
        ['rUser', 'li_lei', 'li lei'], ['rPwd', 'abc123', 'abcdefg'], ['rRepeat', '10', '11'], ['rCompare', '10.0', '11'],
        ['rEmail', 'li@mail.example', 'li@mail'], ['rIp', '192.168.1.255', '192.168.1.256'], ['rDate', '2024-02-29', '2023-02-30'],
        ['rRange', '10', '10.5'], ['rQQ', '10001', '01234'], ['rPhone', '0731-12345678', '0731-123456'],
        ['rMobile', '13800000000', '1380000000'], ['rFile', 'photo.JPG', 'photo.gif'], ['rWord', 'hello', '这是垃圾'],
        ['rZip', '410000', '41000'], ['rRegex', 'A123', 'A12'], ['rDouble', '-1.5', '1.'], ['rLimit', 'abcd', 'abcde'],
        ['rLimitB', '中文', '中文字'], ['rNumber', '12', '0'], ['rGroup', [0, 1], [0, 1, 2]],
    ];
    for (const [id, good, bad] of cases) {
        await t.test(id, () => {
            const state = (value) => {
                if (Array.isArray(value)) {
                    [0, 1, 2].forEach((i) => { $(`${id}_${i}`).checked = value.includes(i); });
                    enter($(`${id}_0`), $(`${id}_0`).value);
                } else enter($(id), value);
                return [$(id).className, $(id).style.borderColor, $(`${id}_message`).textContent];
            };
            const src = $(id).hasAttribute('rule') ? $(id) : window.document.querySelector(`[for="${id}"][rule]`);
            assert.deepStrictEqual(state(good), ['pass', 'white', src.getAttribute('pass')]);
            assert.deepStrictEqual(state(bad), ['warn', 'black', src.getAttribute(bad.trim && !bad.trim() ? 'empty' : 'warn')]);
        });
    }
    await t.test('a failing submit alerts the title and the messages', () => {
        let said = null;
        window.alert = (text) => { said = text; };
        $('rZip').value = '';
        assert.strictEqual(submit(window), false);
        assert.ok(said.startsWith('发生以下错误:\n'));
        assert.ok(said.includes('请填写您的邮政编码'));
    });
});

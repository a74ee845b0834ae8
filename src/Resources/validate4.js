/* validate4.js  FormValidation 的客户端验证脚本 (Validator.setup 与 Completion 自动补全) */
var Validator = {
    // 每个 rule 值的验证: 正则或 function(值, 取属性)
    rules: {
        require: /./,
        IdCard: function (v) {
            if (/^\d{15}$/.test(v)) return true;
            if (!/^\d{17}[\dX]$/i.test(v)) return false;
            var w = [7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2], s = 0;
            for (var i = 0; i < 17; i++) s += v.charAt(i) * w[i];
            return '10X98765432'.charAt(s % 11) == v.charAt(17).toUpperCase();
        },
        username: /^\w{4,20}$/,
        password: function (v) {
            return /^.{6,16}$/.test(v) && /[a-z]/i.test(v) + /\d/.test(v) + /[^a-z\d]/i.test(v) > 1;
        },
        repeat: function (v, a) { return v == document.getElementById(a('to')).value.trim(); },
        compare: function (v, a) {
            var t = a('parsetype'), f = t == 'String' ? String : t == 'Date' ? Date.parse : Number;
            return f(v) === f(document.getElementById(a('toelement')).value.trim());
        },
        email: /^[\w.+-]+@[\w-]+(\.[\w-]+)+$/,
        ip: function (v) {
            var m = /^(\d{1,3})\.(\d{1,3})\.(\d{1,3})\.(\d{1,3})$/.exec(v);
            return !!m && m.slice(1).every(function (n) { return n <= 255; });
        },
        date: function (v) {
            var m = /^(\d{4})-(\d\d)-(\d\d)$/.exec(v), d = m && new Date(m[1], m[2] - 1, m[3]);
            return !!d && d.getMonth() == m[2] - 1 && d.getDate() == m[3];
        },
        range: function (v, a) { return Validator.rules.double.test(v) && Validator.between(+v, a('min'), a('max')); },
        qq: /^[1-9]\d{4,8}$/,
        phone: /^0\d{2,3}-\d{7,8}$/,
        mobile: /^1\d{10}$/,
        filter: function (v, a) {
            var words = (a('accept') || '').split(/\s*[,|]\s*/).filter(Boolean);
            if (a('parsetype') == 'file')
                return words.some(function (w) { return v.toLowerCase().endsWith('.' + w.toLowerCase()); });
            return !words.some(function (w) { return v.indexOf(w) >= 0; });
        },
        zip: /^\d{6}$/,
        regex: function (v, a) { return new RegExp(a('pattern')).test(v); },
        double: /^[+-]?\d+(\.\d+)?$/,
        Group: function (v, a) { return Validator.between(+v, a('min') || 1, a('max')); },
        Limit: function (v, a) { return Validator.between(v.length, a('min'), a('max')); },
        LimitB: function (v, a) { return Validator.between(v.replace(/[^\x00-\xff]/g, 'xx').length, a('min'), a('max')); },
        number: function (v) { return /^\d+$/.test(v) && +v > 0; }
    },

    between: function (n, min, max) {
        return (min == null || n >= +min) && (max == null || n <= +max);
    },

    setup: function (config) {
        var warns = config.warns.split(/\s*,\s*/), list = [], form;
        function has(w) { return warns.indexOf(w) >= 0; }

        // 字段后的提示元素 (id = 字段id + _message, class msg)
        function message(el) {
            var m = document.getElementById(el.id + '_message');
            if (!m) {
                m = document.createElement('span');
                m.id = el.id + '_message';
                m.className = 'msg';
                el.parentNode.insertBefore(m, el.nextSibling);
            }
            return m;
        }

        // 验证一个字段 返回错误信息 通过时返回 ''
        function check(item) {
            var el = item.el, a = function (n) { return item.src.getAttribute(n); }, rule = a('rule');
            var v = rule == 'Group' ? String(el.querySelectorAll(':checked').length || '') : el.value.trim();
            var r = Validator.rules[rule];
            var state = !v ? (a('require') == 'false' ? '' : 'empty') : (r.test ? r.test(v) : r(v, a)) ? 'pass' : 'warn';
            var look = state && (state == 'pass' ? 'pass' : 'warn');
            if (has('follow')) message(el).textContent = state ? a(state) : '';
            if (has('color')) el.style.borderColor = look ? config.color[look] : '';
            if (has('class')) {
                el.classList.remove('warn', 'pass');
                if (look) el.classList.add(look);
            }
            return look == 'warn' ? a(state) : '';
        }

        function summary(errors) {
            var box = document.getElementById(config.summary);
            if (!box) {
                box = document.createElement('div');
                box.id = config.summary;
                form.insertBefore(box, form.firstChild);
            }
            box.textContent = errors.length ? config.title : '';
            var ul = box.appendChild(document.createElement('ul'));
            errors.forEach(function (e) { ul.appendChild(document.createElement('li')).textContent = e; });
        }

        function init() {
            form = document.getElementById(config.form);
            // <ui:v for=...> 标签 (tag) 与自带 rule 属性的字段 (attribute)
            var nodes = form.querySelectorAll('[rule]');
            for (var i = 0; i < nodes.length; i++) {
                var tag = nodes[i].tagName.toLowerCase() == 'ui:v';
                var el = tag ? document.getElementById(nodes[i].getAttribute('for')) : nodes[i];
                if (el && config.configs.indexOf(tag ? 'tag' : 'attribute') >= 0) list.push({ el: el, src: nodes[i] });
            }
            list.forEach(function (item) {
                if (config.triggers.indexOf('blur') >= 0)
                    item.el.addEventListener('blur', function () { check(item); }, true);
                if (has('tips'))
                    item.el.addEventListener('focus', function () { message(item.el).textContent = item.src.getAttribute('tips'); }, true);
            });
            if (config.triggers.indexOf('submit') >= 0) form.addEventListener('submit', function (e) {
                var errors = [], first = null;
                for (var i = 0; i < list.length; i++) {
                    var error = check(list[i]);
                    if (!error) continue;
                    errors.push(error);
                    first = first || list[i].el;
                    if (config.step) break;
                }
                if (has('summary')) summary(errors);
                if (!first) return;
                e.preventDefault();
                if (config.step) first.focus();
                if (has('alert')) alert(config.title + '\n' + errors.join('\n'));
            });
        }

        if (document.readyState == 'loading') document.addEventListener('DOMContentLoaded', init);
        else init();
    }
};

var Completion = {
    // 线路编号: 标准编号4位 + 扩展字母 如 6e -> 0006E
    LineNumComplete: function (el) {
        var v = el.value.trim().toUpperCase(), m = /^(\d{1,4})([A-Z]?)$/.exec(v);
        el.value = m ? ('000' + m[1]).slice(-4) + m[2] : v;
    },
    // 经度纬度: 补足5位小数 如 123.23 -> 123.23000
    InputLONGComplete: function (el) {
        var m = /^(\d+)(?:\.(\d{0,5}))?$/.exec(el.value.trim());
        if (m) el.value = m[1] + '.' + ((m[2] || '') + '00000').slice(0, 5);
    }
};

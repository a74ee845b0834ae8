// The host that ./serve runs for the tests, and pages loaded from it as a browser gets them.
const { JSDOM, VirtualConsole } = require('jsdom');

const base = `http://127.0.0.1:${process.env.PORT}`;

// The page's markup as served, for reading.
async function markup(path) {
    const html = await (await fetch(base + path)).text();
    return { html, document: new JSDOM(html).window.document };
}

// The page with its scripts (validate4.js through WebResource.axd) run, once loaded.
async function open(path) {
    // jsdom does not navigate: a submission that goes through is reported as not implemented.
    const virtualConsole = new VirtualConsole().sendTo(console, { omitJSDOMErrors: true });
    virtualConsole.on('jsdomError', (e) => { if (!/^Not implemented/.test(e.message)) console.error(e); });
    const dom = await JSDOM.fromURL(base + path, { runScripts: 'dangerously', resources: 'usable', virtualConsole });
    const window = dom.window;
    if (window.document.readyState != 'complete') await new Promise((done) => window.addEventListener('load', done));
    return window;
}

module.exports = { base, markup, open };

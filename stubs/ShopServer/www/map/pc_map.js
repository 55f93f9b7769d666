// Stands in for the map pages' map engine: a plain canvas view in WGS84 (x = longitude, y = latitude)
// with the functions the shop program calls through InvokeScript (setCenter, setShopOrderLines,
// setShopOrderLineClear) and the right-click callback window.external.OnCallbackWebRightClick(x, y).
var map = { x: 127.0365, y: 37.5006, lev: 5, lines: [] };

function query(name) {
    var m = new RegExp('[?&]' + name + '=([^&]*)').exec(location.search);
    return m ? decodeURIComponent(m[1]) : null;
}

// metres per pixel at this level: level 1 = 0.25 m, doubling per level
function scale() { return 0.25 * Math.pow(2, map.lev); }
function toPixel(x, y, c) {
    var mx = (x - map.x) * 111320 * Math.cos(map.y * Math.PI / 180), my = (y - map.y) * 110540;
    return { px: c.width / 2 + mx / scale(), py: c.height / 2 - my / scale() };
}
function fromPixel(px, py, c) {
    var mx = (px - c.width / 2) * scale(), my = (c.height / 2 - py) * scale();
    return { x: map.x + mx / (111320 * Math.cos(map.y * Math.PI / 180)), y: map.y + my / 110540 };
}

function draw() {
    var c = document.getElementById('map');
    c.width = document.body.clientWidth; c.height = document.body.clientHeight;
    var g = c.getContext('2d');
    g.fillStyle = '#eef2f0'; g.fillRect(0, 0, c.width, c.height);
    g.strokeStyle = '#d4dbd7';
    for (var i = 0; i < c.width; i += 50) { g.beginPath(); g.moveTo(i, 0); g.lineTo(i, c.height); g.stroke(); }
    for (var j = 0; j < c.height; j += 50) { g.beginPath(); g.moveTo(0, j); g.lineTo(c.width, j); g.stroke(); }
    for (var k = 0; k < map.lines.length; k++) {
        var l = map.lines[k], a = toPixel(l.dpt_x, l.dpt_y, c), b = toPixel(l.arv_x, l.arv_y, c);
        g.strokeStyle = '#d9534f'; g.lineWidth = 2;
        g.beginPath(); g.moveTo(a.px, a.py); g.lineTo(b.px, b.py); g.stroke();
        g.fillStyle = '#337ab7'; g.fillRect(a.px - 4, a.py - 4, 8, 8);
        g.fillStyle = '#d9534f'; g.beginPath(); g.arc(b.px, b.py, 5, 0, 2 * Math.PI); g.fill();
    }
    var m = toPixel(map.x, map.y, c);
    g.fillStyle = '#f0ad4e'; g.beginPath(); g.arc(m.px, m.py, 7, 0, 2 * Math.PI); g.fill();
    g.fillStyle = '#333'; g.font = '12px sans-serif';
    g.fillText(map.y.toFixed(5) + ', ' + map.x.toFixed(5) + '  lev ' + map.lev, 8, c.height - 8);
}

function setCenter(x, y) {
    map.x = parseFloat(x); map.y = parseFloat(y);
    draw();
}

function setShopOrderLines(jsonText) {
    map.lines = JSON.parse(jsonText);
    draw();
}

function setShopOrderLineClear() {
    map.lines = [];
    draw();
}

window.onload = function () {
    if (query('lng') && query('lat')) { map.x = parseFloat(query('lng')); map.y = parseFloat(query('lat')); }
    if (query('lev')) { map.lev = parseInt(query('lev'), 10); }
    var c = document.getElementById('map');
    c.oncontextmenu = function (e) {
        var p = fromPixel(e.offsetX, e.offsetY, c);
        if (window.external && 'OnCallbackWebRightClick' in window.external) {
            window.external.OnCallbackWebRightClick(p.x, p.y);
        }
        return false;
    };
    window.onresize = draw;
    draw();
};

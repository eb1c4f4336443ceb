#!/usr/bin/env python3
"""Stand-in for the maker's remote services, all on one local port (Python 3 stdlib only).

Serves only the operations the programs call, keeps what it is sent and answers from it:
  SOAP 1.1 (dispatched on the Body's operation element, any path):
    head-office upload velritix.WebService1 (ASMX): FavipfakaData FabankaData FaxukaData FaquzouyiwuData
    network edition Wangluoset.Webvip (ASMX): the member, garment and bill calls of VelrovexHelper
    cloud backup BackUpService (WCF): GetStoreInfo ExecuteStore GetStore (TB_StoreNotes in SQLite)
    cloud backup page BakUp.BakUp (ASMX): GetUrl answers the seeded backup page's Url ('' when none)
    WeChat push Push.WeChatPushClient (WCF): the *Push calls
    head office ServiceGetdata (WCF): Getlogin
    activation ZhumimaJihuo.Service1 (ASMX): Jihuo always refuses
  SMS HTTP gateway: GET /hy/?uid=&auth=&mobile=&msg=&expid= (send), GET /hy/m?uid=&auth= (balance)
  Test control: POST /_seed {collection: [rows]} replaces those collections, POST /_reset,
  GET /_state, GET /_received (every call, in order), POST /_stop.
Usage: python3 server.py [PORT]   (PORT 8731 by default, 0 = any free port)
"""
import argparse, datetime, decimal, hashlib, json, sqlite3, threading
import urllib.parse
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape, quoteattr

SOAP = 'http://schemas.xmlsoap.org/soap/envelope/'
XSI = 'http://www.w3.org/2001/XMLSchema-instance'
TEMPURI = 'http://tempuri.org/'
DC = 'http://schemas.datacontract.org/2004/07/'
COLLECTIONS = ('users', 'vips', 'vipbills', 'yiwus', 'dianbills', 'uploads', 'stores', 'pushes',
               'sms_accounts', 'sms_sent', 'bakup', 'TB_StoreNotes')
NOTES = ('ShopID', 'ShopName', 'ShopPhone', 'ShopAddress', 'ShopAddTime', 'ShopUploadTime', 'SignID', 'ShiYong')

lock = threading.RLock()
state = {}
received = []
db = sqlite3.connect(':memory:', check_same_thread=False)
db.row_factory = sqlite3.Row


def reset():
    state.clear()
    state.update({k: [] for k in COLLECTIONS if k != 'TB_StoreNotes'})
    received.clear()
    db.execute('DROP TABLE IF EXISTS TB_StoreNotes')
    db.execute('CREATE TABLE TB_StoreNotes (%s)' % ', '.join(NOTES))


def seed(data):
    for k, rows in data.items():
        if k not in COLLECTIONS:
            raise ValueError('unknown collection ' + k)
        if k == 'TB_StoreNotes':
            db.execute('DELETE FROM TB_StoreNotes')
            for r in rows:
                db.execute('INSERT INTO TB_StoreNotes VALUES (%s)' % ','.join('?' * len(NOTES)),
                           [r.get(c) for c in NOTES])
        else:
            state[k] = list(rows)


def dump():
    d = dict(state)
    d['TB_StoreNotes'] = [dict(r) for r in db.execute('SELECT * FROM TB_StoreNotes')]
    return d


def now():
    return datetime.datetime.now().strftime('%Y-%m-%dT%H:%M:%S')


def find(coll, **kw):
    return next((r for r in state[coll] if all(r.get(k) == v for k, v in kw.items())), None)


def clean(rec):
    return {k: v for k, v in (rec or {}).items() if v is not None}


def merge(target, sent):
    """Copies the fields that were sent (not nil) onto a stored record, keeping its own ID."""
    target.update({k: v for k, v in clean(sent).items() if k != 'ID'})


def add(coll, rec):
    rec = clean(rec)
    rec['ID'] = len(state[coll]) + 1
    state[coll].append(rec)
    return rec


# ---- SOAP reading and writing -------------------------------------------------------------

def local(tag):
    return tag.rsplit('}', 1)[-1]


def value(e):
    if e is None or e.get('{%s}nil' % XSI) == 'true':
        return None
    kids = list(e)
    return {local(k.tag): value(k) for k in kids} if kids else (e.text or '')


class Arr:
    """An array in a response: its items are written as <item> elements."""
    def __init__(self, item, rows):
        self.item, self.rows = item, rows


class Raw:
    """Ready-made XML content (the DataTable of a WCF answer)."""
    def __init__(self, xml):
        self.xml = xml


def text(v):
    if isinstance(v, bool):
        return 'true' if v else 'false'
    return escape(str(v))


def ser(name, v, dc=None):
    """One element. dc: data contract namespace (WCF: members sorted, prefix a:); else ASMX."""
    p = 'a:' if dc else ''
    if v is None:
        return '<%s i:nil="true"/>' % name if dc else ''
    if isinstance(v, Raw):
        return '<%s>%s</%s>' % (name, v.xml, name)
    if isinstance(v, Arr):
        inner = ''.join(ser(v.item, r) for r in v.rows)
    elif isinstance(v, dict):
        keys = sorted(v) if dc else list(v)
        inner = ''.join(ser(p + k, v[k], dc) for k in keys)
        if dc and not name.startswith('a:'):
            return '<%s xmlns:a=%s>%s</%s>' % (name, quoteattr(dc), inner, name)
    else:
        inner = text(v)
    return '<%s>%s</%s>' % (name, inner, name)


def envelope(body):
    return ('<?xml version="1.0" encoding="utf-8"?><s:Envelope xmlns:s="%s" xmlns:i="%s">'
            '<s:Body>%s</s:Body></s:Envelope>' % (SOAP, XSI, body))


def datatable(name, cols, rows):
    """A DataTable as WCF's DataContractSerializer writes one: XML schema, then a diffgram."""
    schema = ''.join('<xs:element name="%s" type="xs:string" minOccurs="0"/>' % c for c in cols)
    body = ''.join('<%s diffgr:id="%s%d" msdata:rowOrder="%d">%s</%s>' % (
        name, name, i + 1, i, ''.join('<%s>%s</%s>' % (c, text(r[c]), c) for c in cols if r[c] is not None), name)
        for i, r in enumerate(rows))
    return ('<xs:schema id="NewDataSet" xmlns="" xmlns:xs="http://www.w3.org/2001/XMLSchema" '
            'xmlns:msdata="urn:schemas-microsoft-com:xml-msdata">'
            '<xs:element name="NewDataSet" msdata:IsDataSet="true" msdata:MainDataTable="%s" msdata:UseCurrentLocale="true">'
            '<xs:complexType><xs:choice minOccurs="0" maxOccurs="unbounded"><xs:element name="%s">'
            '<xs:complexType><xs:sequence>%s</xs:sequence></xs:complexType></xs:element>'
            '</xs:choice></xs:complexType></xs:element></xs:schema>'
            '<diffgr:diffgram xmlns:msdata="urn:schemas-microsoft-com:xml-msdata" '
            'xmlns:diffgr="urn:schemas-microsoft-com:xml-diffgram-v1"><DocumentElement xmlns="">%s'
            '</DocumentElement></diffgr:diffgram>' % (name, name, schema, body))


# ---- operations: name -> (parameters ('x[]' = array), handler(args) -> [(part, value)], DC ns) ----

def upload(op):
    def h(a):
        state['uploads'].append({'op': op, 'mendian': clean(a[0]), 'infos': [clean(r) for r in a[1]]})
        return [(op + 'Result', True)]
    return (['mendian', 'infos[]'], h, None)


def bill(card, before, after, shop, what, who):
    q = lambda x: decimal.Decimal(str(x or '0'))
    add('vipbills', {'Cardnum': card, 'Caozuoqian': before, 'Caozuohou': after,
                     'Caozuomoney': str(abs(q(after) - q(before))), 'dianming': shop, 'Luming': what,
                     'Createtime': now(), 'Shuoming': what, 'Caozuoren': who})


def bancard(a):
    vip = a[0] or {}
    card = vip.get('huiyuan_kahao')
    if not card or find('vips', huiyuan_kahao=card):
        return [('BancardResult', False), ('message', '卡号为空或已存在！')]
    add('vips', vip)
    bill(card, '0', vip.get('ka_yue'), vip.get('dianming'), '办卡', vip.get('fakayuan'))
    return [('BancardResult', True), ('message', '')]


def getvip(a):
    vip = find('vips', huiyuan_kahao=a[0])
    return [('GetVipResult', vip), ('message', '' if vip else '卡号不存在！')]


def updatevip(a):
    sent, shop = a[0] or {}, a[2]
    vip = find('vips', huiyuan_kahao=sent.get('huiyuan_kahao'))
    if not vip:
        return [('UpdateVipResult', False), ('message', '卡号不存在！')]
    before = vip.get('ka_yue')
    merge(vip, sent)
    bill(vip['huiyuan_kahao'], before, vip.get('ka_yue'), shop, sent.get('luming'), sent.get('chongzhiyuan'))
    return [('UpdateVipResult', True), ('message', '')]


def piliang(a):
    new = [v for v in a[0] if v.get('huiyuan_kahao') and not find('vips', huiyuan_kahao=v['huiyuan_kahao'])]
    for v in new:
        add('vips', v)
    return [('PiliangdaoruResult', True), ('message', '导入%d条，跳过%d条' % (len(new), len(a[0]) - len(new)))]


def viploss(a):
    vip = find('vips', huiyuan_kahao=a[0])
    if vip:
        vip.update(guashi='1' if a[1] == 'true' else '0', guashi_shijian=now())
    return [('VipLossResult', bool(vip)), ('message', '' if vip else '卡号不存在！')]


def bucard(a):
    vip, taken = find('vips', huiyuan_kahao=a[0]), find('vips', huiyuan_kahao=a[1])
    if vip and a[1] and not taken:
        vip.update(huiyuan_kahao=a[1], buka_shijian=now())
        return [('BucardResult', True), ('message', '')]
    return [('BucardResult', False), ('message', '原卡号不存在或新卡号已存在！')]


def tuika(a):
    vip = find('vips', huiyuan_kahao=a[0])
    if vip:
        state['vips'].remove(vip)
    return [('TuikaResult', bool(vip))]


def vipxiugai(a):
    vip = find('vips', huiyuan_kahao=a[0])
    if vip:
        merge(vip, a[1] or {})
    return []


def selkahao(a):
    t = a[0] or ''
    return [('SelkahaoResult', Arr('Vip', [v for v in state['vips'] if any(
        t in (v.get(k) or '') for k in ('huiyuan_kahao', 'huiyuan_xingming', 'huiyuan_shouji'))]))]


def selbyname(a):
    vip = find('vips', huiyuan_kahao=a[0]) or find('vips', huiyuan_xingming=a[0])
    return [('SelvipBynameorkahaoResult', vip)]


def yiwu_op(op):
    def h(a):
        sent = a[0] or {}
        yiwu = find('yiwus', piaodanhao=a[2], tiaomahao=a[3])
        if yiwu:
            merge(yiwu, sent)
            yiwu['Wlbdianma'] = a[1] or yiwu.get('Wlbdianma')
        return [(op + 'Result', bool(yiwu))]
    return (['yiwu', 'wlbdianma', 'Ph', 'tiaomahao'], h, None)


def insert_all(coll, op):
    def h(a):
        for r in a[0]:
            add(coll, r)
        return [(op + 'Result', True)]
    return h


def push(op):
    def h(a):
        state['pushes'].append({'op': op, 'message': clean(a[0])})
        return []
    return (['message'], h, None)


def getstoreinfo(a):
    rows = db.execute('SELECT * FROM TB_StoreNotes WHERE SignID = ?', (a[0],)).fetchall()
    return [('GetStoreInfoResult', {'Code': '0', 'Data': Raw(datatable('TB_StoreNotes', NOTES, rows))})]


def executestore(a):
    db.execute(a[0])      # the client's own SQL, as it sends it
    db.commit()
    return []


def getstore(a):
    s = find('stores', Code=a[0], Pwd=a[1])
    return [('GetStoreResult', s and {k: s[k] for k in ('EndTime', 'ShengYCS', 'WxPush') if k in s})]


OPS = {
    'FavipfakaData': upload('FavipfakaData'), 'FabankaData': upload('FabankaData'),
    'FaxukaData': upload('FaxukaData'), 'FaquzouyiwuData': upload('FaquzouyiwuData'),
    'Bancard': (['vip'], bancard, None),
    'GetVip': (['kahao'], getvip, None),
    'Selkahao': (['tiaojian'], selkahao, None),
    'UpdateVip': (['vip', 'dianma', 'dianming'], updatevip, None),
    'SelvipBynameorkahao': (['nameorkahao'], selbyname, None),
    'Piliangdaoru': (['vips[]'], piliang, None),
    'VipLoss': (['cardnum', 'Isgaushi'], viploss, None),
    'Bucard': (['oldkahao', 'newkahao'], bucard, None),
    'Tuika': (['kahao'], tuika, None),
    'VipXiugai': (['p', 'info'], vipxiugai, None),
    'Getvipbill': (['kahao'], lambda a: [('GetvipbillResult', Arr('VipBill', [
        b for b in state['vipbills'] if b.get('Cardnum') == a[0]]))], None),
    'InsertShouyi': (['yiwus[]'], insert_all('yiwus', 'InsertShouyi'), None),
    'ShangchuanBill': (['bills[]'], insert_all('dianbills', 'ShangchuanBill'), None),
    'GetStoreInfo': (['signID'], getstoreinfo, DC + 'CloudBackUp'),
    'ExecuteStore': (['sql'], executestore, None),
    'GetStore': (['code', 'pwd', 'remark'], getstore, DC + 'CloudBackUp'),
    'GetUrl': ([], lambda a: [('GetUrlResult', (state['bakup'][:1] or [{}])[0].get('Url', ''))], None),
    'Getlogin': (['code'], lambda a: [('GetloginResult', find('users', Code=a[0]))], DC + 'Belvolor.Model'),
    'Jihuo': (['jihuoma'], lambda a: [('JihuoResult', False), ('retMsg', '激活码无效！')], None),
}
for _op in ('Yiwusongxi', 'Quyi', 'Yiwutuikuai', 'Yiwuhoufukuai', 'Yiwufanxi', 'ChangeYiwustate'):
    OPS[_op] = yiwu_op(_op)
for _op in ('XiaoFPush', 'ShouYPush', 'ChongZPush', 'TuiKPush', 'BuKPush', 'GuiSPush', 'QuZPush', 'QuYPush'):
    OPS[_op] = push(_op)


def soap(path, body):
    op_el = next(iter(ET.fromstring(body).find('{%s}Body' % SOAP)))
    op = local(op_el.tag)
    names, handler, dc = OPS[op]
    kids = list(op_el)
    by_name = {local(k.tag): k for k in kids}
    bare = [n.rstrip('[]') for n in names]
    args = []
    for i, (n, b) in enumerate(zip(names, bare)):
        # by the parameter's name; else by its place (the proxy may name it otherwise)
        e = by_name.get(b)
        if e is None and i < len(kids) and local(kids[i].tag) not in bare:
            e = kids[i]
        args.append([value(k) for k in e] if n.endswith('[]') and e is not None else
                    [] if n.endswith('[]') else value(e))
    received.append({'path': path, 'op': op, 'args': dict(zip(bare, args))})
    parts = handler(args)
    ns = op_el.tag[1:].split('}')[0] if op_el.tag.startswith('{') else TEMPURI
    inner = ''.join(ser(n, v, dc) for n, v in parts)
    return envelope('<%sResponse xmlns="%s">%s</%sResponse>' % (op, ns, inner, op))


def sms(path, q):
    acct = find('sms_accounts', uid=q.get('uid'))
    ok = acct is not None and q.get('auth') == hashlib.md5(
        (acct['user'] + acct['pwd']).encode('utf-8')).hexdigest()
    received.append({'path': path, 'op': 'sms', 'args': q})
    if path.rstrip('/') == '/hy/m':
        return str(acct['balance']) if ok else '-1'
    mobiles = [m for m in (q.get('mobile') or '').split(',') if m]
    if not ok:
        return '-1'
    if not mobiles or not q.get('msg'):
        return '-3'
    if acct['balance'] < len(mobiles):
        return '-4'
    acct['balance'] -= len(mobiles)
    for m in mobiles:
        state['sms_sent'].append({'uid': acct['uid'], 'mobile': m, 'msg': q['msg'], 'time': now()})
    return '0'


class Handler(BaseHTTPRequestHandler):
    def reply(self, code, body, ctype):
        data = body.encode('utf-8')
        self.send_response(code)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        u = urllib.parse.urlsplit(self.path)
        with lock:
            if u.path == '/_received':
                return self.reply(200, json.dumps(received, ensure_ascii=False), 'application/json; charset=utf-8')
            if u.path == '/_state':
                return self.reply(200, json.dumps(dump(), ensure_ascii=False), 'application/json; charset=utf-8')
            if u.path.startswith('/hy'):
                q = {k: v[0] for k, v in urllib.parse.parse_qs(u.query, encoding='gbk').items()}
                return self.reply(200, sms(u.path, q), 'text/plain; charset=utf-8')
        self.reply(404, 'not found', 'text/plain')

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length') or 0))
        path = urllib.parse.urlsplit(self.path).path
        with lock:
            try:
                if path == '/_seed':
                    seed(json.loads(body or b'{}'))
                elif path == '/_reset':
                    reset()
                elif path == '/_stop':
                    threading.Thread(target=self.server.shutdown).start()
                else:
                    return self.reply(200, soap(path, body), 'text/xml; charset=utf-8')
                return self.reply(200, 'ok', 'text/plain')
            except Exception as ex:  # a SOAP fault (or a bad control request)
                fault = '<s:Fault><faultcode>s:Client</faultcode><faultstring>%s</faultstring></s:Fault>' % escape(
                    '%s: %s' % (type(ex).__name__, ex))
                return self.reply(500, envelope(fault), 'text/xml; charset=utf-8')

    def log_message(self, fmt, *args):
        pass


def main():
    ap = argparse.ArgumentParser(description='Local stand-in for the remote services.')
    ap.add_argument('port', nargs='?', type=int, default=8731)
    opts = ap.parse_args()
    reset()
    srv = ThreadingHTTPServer(('127.0.0.1', opts.port), Handler)
    print('listening on http://127.0.0.1:%d' % srv.server_address[1], flush=True)
    try:
        srv.serve_forever()
    except KeyboardInterrupt:
        pass
    srv.server_close()


if __name__ == '__main__':
    main()

-- Schema of the shop database xiyi_db.config, for the Jet stand-in (stubs/Jet): the file is made
-- from this script where it is missing. Every table, column and view the program reads or writes.
-- Types: INT / DOUBLE (Access numbers, default 0 as Access gives them), TEXT, DATETIME (stored as
-- 'yyyy-MM-dd HH:mm:ss'), BIT (yes/no: -1 or 0).

-- ---- staff and settings ----

CREATE TABLE t_yuangongxinxi (id INTEGER PRIMARY KEY AUTOINCREMENT, yuangong_xingming TEXT, yuangong_bianhao TEXT, yuangong_mima TEXT, yuangongquanxian TEXT);

CREATE TABLE t_jibenxinxi (id INTEGER PRIMARY KEY AUTOINCREMENT, tiaomahao TEXT, quyi_jiange INT DEFAULT 0, baoguan_qixian INT DEFAULT 0,
  dayin_kuandu TEXT, faka_leixing TEXT, shifou_songxi TEXT, open_xiangdao TEXT, pifu_path TEXT, huiyuan_tixing TEXT,
  hy_daoqi_tixing INT DEFAULT 0, hy_kayue_tixing INT DEFAULT 0, shusongxian_Time TEXT, shusongxian_Factory TEXT,
  BeiZhu TEXT, PingJiaQi TEXT, Remark TEXT, ShouYiMoRen TEXT);

CREATE TABLE t_piaodanhao (id INTEGER PRIMARY KEY AUTOINCREMENT, piaodan_biaoji TEXT, piaodan_chushizhi INT DEFAULT 0);

CREATE TABLE t_shengchanyujing (id INTEGER PRIMARY KEY AUTOINCREMENT, quyi_tixing TEXT, xiagua_tixing TEXT, xiagua_tixing_tianshu INT DEFAULT 0);

CREATE TABLE t_dianhua_dizhi (id INTEGER PRIMARY KEY AUTOINCREMENT, dianhua TEXT, dizhi TEXT, gukexuzhi TEXT, dianming TEXT, luming TEXT,
  dianma TEXT, remark TEXT, quyu TEXT, SignID TEXT, IsWaidiancard TEXT);

CREATE TABLE t_day (id INTEGER PRIMARY KEY AUTOINCREMENT, jilu_time DATETIME);

CREATE TABLE t_huodongshezhi (id INTEGER PRIMARY KEY AUTOINCREMENT, huodongzhekou DOUBLE DEFAULT 0, huodong_kaishishijian DATETIME, huodong_jiezhishijian DATETIME);

CREATE TABLE t_liuyan (id INTEGER PRIMARY KEY AUTOINCREMENT, chakan_shijian DATETIME, chakanren TEXT, zhuangtai TEXT);

CREATE TABLE GG_cofig (id INTEGER PRIMARY KEY AUTOINCREMENT, states TEXT);

CREATE TABLE MallLink (id INTEGER PRIMARY KEY AUTOINCREMENT, LinkUrl TEXT, ContactUS TEXT);

CREATE TABLE t_regite (ID INTEGER PRIMARY KEY AUTOINCREMENT, Createtime TEXT, Zhucetime TEXT, Daoqitime TEXT, CurrentTime TEXT, Jihuoma TEXT, Remark TEXT);

CREATE TABLE t_System (id INTEGER PRIMARY KEY AUTOINCREMENT, untilserver TEXT, servernum TEXT, beiyong TEXT, beiyong2 TEXT, DaoQiRiQi TEXT, HDid TEXT, xiyiserver TEXT);

CREATE TABLE t_systemserver (id INTEGER PRIMARY KEY AUTOINCREMENT, serverdate TEXT);

CREATE TABLE softbanben (id INTEGER PRIMARY KEY AUTOINCREMENT, softname TEXT, remark TEXT);

CREATE TABLE zbaddress (id INTEGER PRIMARY KEY AUTOINCREMENT, address TEXT, remark TEXT);

CREATE TABLE t_IPWinState (ID INTEGER PRIMARY KEY AUTOINCREMENT, WinName TEXT, IPaddress TEXT, State TEXT);

CREATE TABLE H_Login (ID INTEGER PRIMARY KEY AUTOINCREMENT, LoginDate DATETIME);

CREATE TABLE H_OldData (ID INTEGER PRIMARY KEY AUTOINCREMENT, OldJiQiMa TEXT, MingCheng TEXT, QiYeDaiMa TEXT, ZhuCeMa TEXT, Ceatetime TEXT);

CREATE TABLE BackupData (ID INTEGER PRIMARY KEY AUTOINCREMENT, YBF_Account TEXT, YBF_Password TEXT, YBF_CreaTime DATETIME, YBF_ShopName TEXT, YBF_Telephone TEXT);

CREATE TABLE EmpInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, EmpCode TEXT, EmpName TEXT, EmpSpell TEXT, EmpMobile TEXT, EmpBirth TEXT, BirthNote TEXT,
  EmpPwd TEXT, EmpNote TEXT, EmpLimits TEXT, CreateID INT DEFAULT 0, CreateName TEXT, CreateTime DATETIME, FdID INT DEFAULT 0);

-- ---- garments, services, hangers ----

CREATE TABLE t_yiwuxinxi (id INTEGER PRIMARY KEY AUTOINCREMENT, yw_dalei TEXT, yw_name TEXT, yw_jiage TEXT, quyu TEXT, ZhuJiFu TEXT);

CREATE TABLE t_yiwushuxing (id INTEGER PRIMARY KEY AUTOINCREMENT, yanse TEXT, pinpai TEXT, fujian TEXT, tezheng TEXT, zhuangtai TEXT);

CREATE TABLE t_fuwuxiangmu (id INTEGER PRIMARY KEY AUTOINCREMENT, fuwu_dalei TEXT, fuwu_name TEXT, Money DOUBLE DEFAULT 0, Remark TEXT);

CREATE TABLE t_yiwuguadian (id INTEGER PRIMARY KEY AUTOINCREMENT, quyu TEXT, yijiahao INT DEFAULT 0, shifou_zhanyong TEXT, shifou_DianNao TEXT, portNum TEXT);

-- ---- tickets: garments taken in (t_shouyi_kaidan, until picked up) and their history (t_quzou_yiwu) ----

CREATE TABLE t_shouyi_kaidan (id INTEGER PRIMARY KEY AUTOINCREMENT, huiyuan_id INT DEFAULT 0, yw_name TEXT, yw_fuwu TEXT, yw_yanse TEXT, yw_pinpai TEXT,
  yw_zhuangtai TEXT, yw_tezheng TEXT, yw_fujian TEXT, yw_jiage TEXT, shifou_songxi BIT DEFAULT 0, songxi_id TEXT, songxi_shijian DATETIME,
  heji_jine DOUBLE DEFAULT 0, yingshou_jine DOUBLE DEFAULT 0, xiaofei_jine DOUBLE DEFAULT 0, quyu TEXT, quyu_yijiahao INT DEFAULT 0,
  shanggua_shijian DATETIME, tiaomahao TEXT, shouyi_shijian DATETIME, quyi_shijian DATETIME, piaodanhao TEXT, fukuan_fangshi TEXT,
  fanxi_shijian DATETIME, yiwujianshu INT DEFAULT 0, shouyinyuan TEXT, fanxiyuan TEXT, songxiyuan TEXT, yw_dalei TEXT, dianming TEXT, luming TEXT,
  liudan BIT DEFAULT 0, MianX BIT DEFAULT 0);

CREATE TABLE t_quzou_yiwu (id INTEGER PRIMARY KEY AUTOINCREMENT, huiyuan_id INT DEFAULT 0, yw_name TEXT, yw_fuwu TEXT, yw_yanse TEXT, yw_pinpai TEXT,
  yw_zhuangtai TEXT, yw_tezheng TEXT, yw_fujian TEXT, yw_jiage TEXT, shifou_songxi BIT DEFAULT 0, songxi_id TEXT, songxi_shijian DATETIME,
  heji_jine DOUBLE DEFAULT 0, yingshou_jine DOUBLE DEFAULT 0, xiaofei_jine DOUBLE DEFAULT 0, quyu TEXT, quyu_yijiahao INT DEFAULT 0,
  shanggua_shijian DATETIME, tiaomahao TEXT, shouyi_shijian DATETIME, quyi_shijian DATETIME, quzou_shijian DATETIME, piaodanhao TEXT,
  fukuan_fangshi TEXT, fanxi_shijian DATETIME, tuikuan_jine DOUBLE DEFAULT 0, tuikuan_fangshi TEXT, tuikuan_shijian DATETIME,
  yiwujianshu INT DEFAULT 0, huiyuan_kahao TEXT, shouyinyuan TEXT, quyiyuan TEXT, fanxiyuan TEXT, songxiyuan TEXT, tuikuanyuan TEXT,
  yw_dalei TEXT, dianming TEXT, luming TEXT, XianJinMoney DOUBLE DEFAULT 0, YinLianMoney DOUBLE DEFAULT 0, QiTaMoney DOUBLE DEFAULT 0,
  QuanMoney DOUBLE DEFAULT 0, Remark TEXT, ShiFouDingJia TEXT, ShiFouDianneiDaZhe TEXT, State TEXT, Wlbdianma TEXT, MianX BIT DEFAULT 0);

CREATE TABLE t_xiaofei_jilu (id INTEGER PRIMARY KEY AUTOINCREMENT, huiyuan_id INT DEFAULT 0, piaodanhao TEXT, yiwujianshu INT DEFAULT 0,
  heji_jine DOUBLE DEFAULT 0, xiaofei_jine DOUBLE DEFAULT 0, xiaofei_shijian DATETIME, fukuan_fangshi TEXT, fuwu_name TEXT, shouyinyuan TEXT);

CREATE TABLE FukuaiWay (ID INTEGER PRIMARY KEY AUTOINCREMENT, Fromnali TEXT, Fumoney TEXT, Kahao TEXT, Phone TEXT, Remark TEXT, Way TEXT,
  xiaofeitime DATETIME, xingming TEXT);

-- ---- members and cards ----

CREATE TABLE t_kazhong_leixing (id INTEGER PRIMARY KEY AUTOINCREMENT, ka_name TEXT, youhui_fangshi TEXT, dazhe_bilv DOUBLE DEFAULT 0, qixian TEXT,
  ShangYi_ZheKou TEXT, Kuzi_ZheKou TEXT, QunZi_ZheIKou TEXT, PiYi_ZheKou TEXT, TaoZhuang_ZheKou TEXT, QiTa_ZheKou TEXT,
  YueXiaoZuiDi DOUBLE DEFAULT 0, DaBiaoFanHuan DOUBLE DEFAULT 0);

CREATE TABLE t_huiyuan_faka (id INTEGER PRIMARY KEY AUTOINCREMENT, huiyuan_id INT DEFAULT 0, huiyuan_xingming TEXT, huiyuan_shouji TEXT,
  xiaofei_jine DOUBLE DEFAULT 0, xiaofei_cishu INT DEFAULT 0, zuihou_xiaofeishijian DATETIME, huiyuan_kahao TEXT, ka_name TEXT,
  ka_yue DOUBLE DEFAULT 0, faka_shijian DATETIME, xingbie TEXT, kadazhelv DOUBLE DEFAULT 0, faka_shoufei DOUBLE DEFAULT 0,
  chongzhi_jine DOUBLE DEFAULT 0, zengkuan_jine DOUBLE DEFAULT 0, faka_leixing TEXT, ka_keyongfei DOUBLE DEFAULT 0, chongzhi_shijian DATETIME,
  guashi INT DEFAULT 0, guashi_shijian TEXT, shenfenzheng TEXT, dizhi TEXT, shengri DATETIME, huiyuan_mima TEXT, fakayuan TEXT, dianming TEXT,
  luming TEXT, chongzhiyuan TEXT, bukayuan TEXT, buka_shijian DATETIME, banka_jine DOUBLE DEFAULT 0, jiezhi_shijian TEXT,
  huiyuan_jifen DOUBLE DEFAULT 0, tuijianren TEXT, tuijianrenID TEXT, State TEXT, Wlbdianma TEXT, MianXCS INT DEFAULT 0, ShiYCS INT DEFAULT 0,
  ReMark TEXT);

-- cards issued (same columns as t_huiyuan_faka, with how the card was paid)
CREATE TABLE t_banka (id INTEGER PRIMARY KEY AUTOINCREMENT, huiyuan_id INT DEFAULT 0, huiyuan_xingming TEXT, huiyuan_shouji TEXT,
  xiaofei_jine DOUBLE DEFAULT 0, xiaofei_cishu INT DEFAULT 0, zuihou_xiaofeishijian DATETIME, huiyuan_kahao TEXT, ka_name TEXT,
  ka_yue DOUBLE DEFAULT 0, faka_shijian DATETIME, xingbie TEXT, kadazhelv DOUBLE DEFAULT 0, faka_shoufei DOUBLE DEFAULT 0,
  chongzhi_jine DOUBLE DEFAULT 0, zengkuan_jine DOUBLE DEFAULT 0, faka_leixing TEXT, ka_keyongfei DOUBLE DEFAULT 0, chongzhi_shijian DATETIME,
  guashi INT DEFAULT 0, guashi_shijian TEXT, shenfenzheng TEXT, dizhi TEXT, shengri DATETIME, huiyuan_mima TEXT, fakayuan TEXT, dianming TEXT,
  luming TEXT, chongzhiyuan TEXT, bukayuan TEXT, buka_shijian DATETIME, banka_jine DOUBLE DEFAULT 0, jiezhi_shijian TEXT,
  huiyuan_jifen DOUBLE DEFAULT 0, tuijianren TEXT, tuijianrenID TEXT, State TEXT, Wlbdianma TEXT, MianXCS INT DEFAULT 0, ShiYCS INT DEFAULT 0,
  ReMark TEXT, XianJinMoney DOUBLE DEFAULT 0, YinLianMoney DOUBLE DEFAULT 0, QiTaMoney DOUBLE DEFAULT 0);

-- returned cards: the t_huiyuan_faka row (copied by name), with the refund
CREATE TABLE t_huiyuan_huishou (id INTEGER PRIMARY KEY AUTOINCREMENT, huiyuan_id INT DEFAULT 0, huiyuan_xingming TEXT, huiyuan_shouji TEXT,
  xiaofei_jine DOUBLE DEFAULT 0, xiaofei_cishu INT DEFAULT 0, zuihou_xiaofeishijian DATETIME, huiyuan_kahao TEXT, ka_name TEXT,
  ka_yue DOUBLE DEFAULT 0, faka_shijian DATETIME, xingbie TEXT, kadazhelv DOUBLE DEFAULT 0, faka_shoufei DOUBLE DEFAULT 0,
  chongzhi_jine DOUBLE DEFAULT 0, zengkuan_jine DOUBLE DEFAULT 0, faka_leixing TEXT, ka_keyongfei DOUBLE DEFAULT 0, chongzhi_shijian DATETIME,
  guashi INT DEFAULT 0, guashi_shijian TEXT, shenfenzheng TEXT, dizhi TEXT, shengri DATETIME, huiyuan_mima TEXT, fakayuan TEXT, dianming TEXT,
  luming TEXT, chongzhiyuan TEXT, bukayuan TEXT, buka_shijian DATETIME, banka_jine DOUBLE DEFAULT 0, jiezhi_shijian TEXT,
  huiyuan_jifen DOUBLE DEFAULT 0, tuijianren TEXT, tuijianrenID TEXT, State TEXT, Wlbdianma TEXT, MianXCS INT DEFAULT 0, ShiYCS INT DEFAULT 0,
  ReMark TEXT, tuika_jine DOUBLE DEFAULT 0, huishou_shijian DATETIME, tuika_dianyuan TEXT);

CREATE TABLE t_xuka (id INTEGER PRIMARY KEY AUTOINCREMENT, huiyuan_id INT DEFAULT 0, huiyuan_kahao TEXT, chongzhi_shijian DATETIME,
  chongzhi_jine DOUBLE DEFAULT 0, xukayuan TEXT, chongzhi_shishou DOUBLE DEFAULT 0, XianJinMoney DOUBLE DEFAULT 0,
  YinLianMoney DOUBLE DEFAULT 0, QiTaMoney DOUBLE DEFAULT 0, Remark TEXT, State TEXT);

CREATE TABLE t_buka (id INTEGER PRIMARY KEY AUTOINCREMENT, huiyuan_id INT DEFAULT 0, yuan_kahao TEXT, xian_kahao TEXT, buka_jine DOUBLE DEFAULT 0,
  buka_shoufei DOUBLE DEFAULT 0, buka_dianyuan TEXT, buka_shijian DATETIME);

CREATE TABLE t_vipbill (ID INTEGER PRIMARY KEY AUTOINCREMENT, Danhao TEXT, CaozuoPre DOUBLE DEFAULT 0, CaozuoMoney DOUBLE DEFAULT 0,
  CaozuoHou DOUBLE DEFAULT 0, Caozuotime DATETIME, Dianming TEXT, Shuoming TEXT, Remark TEXT, PreName TEXT);

CREATE TABLE t_Huiyuan_Fanhuan (ID INTEGER PRIMARY KEY AUTOINCREMENT, huiyuan_id INT DEFAULT 0, huiyuan_xingming TEXT, huiyuan_shouji TEXT,
  huiyuan_kahao TEXT, CreateTime DATETIME, IsOver BIT DEFAULT 0, JinEr DOUBLE DEFAULT 0, ChongZhiTime DATETIME, XiaoFeiJin TEXT);

CREATE TABLE H_VipBirthdayS (ID INTEGER PRIMARY KEY AUTOINCREMENT, VipID INT DEFAULT 0, CreateTime DATETIME);

CREATE TABLE H_WeChatPush (ID INTEGER PRIMARY KEY AUTOINCREMENT, statesss INT DEFAULT 0, Code TEXT, Pwd TEXT, OCardNum TEXT, NCardNum TEXT,
  DianH TEXT, Mobile TEXT, CreateTime DATETIME, IsDelete TEXT, CardType TEXT, CardNum TEXT, JinE TEXT, Names TEXT);

-- ---- day-end and shop money ----

CREATE TABLE t_jiezhangdan (id INTEGER PRIMARY KEY AUTOINCREMENT, jiezhang_id TEXT, jiezhangyuan TEXT, jiezhang_scshijian DATETIME,
  jiezhang_shijian DATETIME, shouyi DOUBLE DEFAULT 0, shouyi_xianjin DOUBLE DEFAULT 0, shouyi_chuzhika DOUBLE DEFAULT 0, quyi DOUBLE DEFAULT 0,
  quyi_xianjin DOUBLE DEFAULT 0, quyi_chuzhika DOUBLE DEFAULT 0, bankajine DOUBLE DEFAULT 0, chongzhijine DOUBLE DEFAULT 0,
  bukajine DOUBLE DEFAULT 0, tuikajine DOUBLE DEFAULT 0, tuikuanjine DOUBLE DEFAULT 0, weifukuan DOUBLE DEFAULT 0, chuzhika DOUBLE DEFAULT 0,
  xianjin_zonge DOUBLE DEFAULT 0, yingyee DOUBLE DEFAULT 0, diannei_shouru DOUBLE DEFAULT 0, diannei_zhichu DOUBLE DEFAULT 0, dianming TEXT,
  luming TEXT, qita DOUBLE DEFAULT 0, tuikuan_xianjin DOUBLE DEFAULT 0, tuikuan_chuzhi DOUBLE DEFAULT 0, qita_xianjin DOUBLE DEFAULT 0,
  qita_chuzhi DOUBLE DEFAULT 0, ShouyiYinLian DOUBLE DEFAULT 0, ShouyiYinQuan DOUBLE DEFAULT 0, QuYiYinLian DOUBLE DEFAULT 0,
  QuYiQuan DOUBLE DEFAULT 0, BanKaYinLian DOUBLE DEFAULT 0, ChongZhiYinLian DOUBLE DEFAULT 0, BanKaXianJin DOUBLE DEFAULT 0,
  ChongZhiXianJin DOUBLE DEFAULT 0);

-- day-end figures kept for the head-office upload (dianma: upload state)
CREATE TABLE t_Dianbill (id INTEGER PRIMARY KEY AUTOINCREMENT, jiezhang_id TEXT, jiezhangyuan TEXT, jiezhang_scshijian DATETIME,
  jiezhang_shijian DATETIME, shouyi DOUBLE DEFAULT 0, shouyi_xianjin DOUBLE DEFAULT 0, shouyi_chuzhika DOUBLE DEFAULT 0, quyi DOUBLE DEFAULT 0,
  quyi_xianjin DOUBLE DEFAULT 0, quyi_chuzhika DOUBLE DEFAULT 0, bankajine DOUBLE DEFAULT 0, chongzhijine DOUBLE DEFAULT 0,
  bukajine DOUBLE DEFAULT 0, tuikajine DOUBLE DEFAULT 0, tuikuanjine DOUBLE DEFAULT 0, weifukuan DOUBLE DEFAULT 0, chuzhika DOUBLE DEFAULT 0,
  xianjin_zonge DOUBLE DEFAULT 0, yingyee DOUBLE DEFAULT 0, diannei_shouru DOUBLE DEFAULT 0, diannei_zhichu DOUBLE DEFAULT 0, dianming TEXT,
  luming TEXT, qita DOUBLE DEFAULT 0, tuikuan_xianjin DOUBLE DEFAULT 0, tuikuan_chuzhi DOUBLE DEFAULT 0, qita_xianjin DOUBLE DEFAULT 0,
  qita_chuzhi DOUBLE DEFAULT 0, ShouyiYinLian INT DEFAULT 0, ShouyiYinQuan INT DEFAULT 0, QuYiYinLian INT DEFAULT 0, QuYiQuan INT DEFAULT 0,
  BanKaYinLian INT DEFAULT 0, ChongZhiYinLian INT DEFAULT 0, BanKaXianJin INT DEFAULT 0, ChongZhiXianJin INT DEFAULT 0, Wlbdianma TEXT,
  Remark TEXT, dianma TEXT, BillTime DATETIME, Shuoming TEXT);

CREATE TABLE t_diannei_shouru (id INTEGER PRIMARY KEY AUTOINCREMENT, shouru_jine DOUBLE DEFAULT 0, jilu_shijian DATETIME);

CREATE TABLE t_diannei_zhichu (id INTEGER PRIMARY KEY AUTOINCREMENT, zhichu_jine DOUBLE DEFAULT 0, jilu_shijian DATETIME);

-- ---- SMS ----

CREATE TABLE NoteSet (ID INTEGER PRIMARY KEY AUTOINCREMENT, NoteServ TEXT, NotePort TEXT, NoteUser TEXT, NotePwd TEXT, Remark TEXT, IsOnline TEXT);

CREATE TABLE DuanXinYingBei (ID INTEGER PRIMARY KEY AUTOINCREMENT, BeiZhu TEXT, DuanxinGD TEXT, DuanxinUserAddNR TEXT);

CREATE TABLE SendList (ID INTEGER PRIMARY KEY AUTOINCREMENT, Accepter TEXT, AccepterPhone TEXT, NoteContent TEXT, Creater TEXT, SendState TEXT,
  FaSongWay TEXT, FaSongLeiXing TEXT, CreateTime DATETIME);

CREATE TABLE HolidayInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, HolidayNote TEXT, HolidayName TEXT, CreateName TEXT, CreateTime DATETIME);

-- ---- views ----
-- Where Jet would give two columns the same name, the program reads them as "table.column".

CREATE VIEW v_huiyuan_faka AS
  SELECT f.*, k.qixian, k.dazhe_bilv FROM t_huiyuan_faka f LEFT JOIN t_kazhong_leixing k ON k.ka_name = f.ka_name;

CREATE VIEW v_banka AS SELECT * FROM t_banka;

CREATE VIEW v_xuka AS
  SELECT x.*, x.chongzhi_shijian AS chongzhishijian, f.huiyuan_xingming, f.huiyuan_shouji, f.ka_name, f.kadazhelv, f.ka_yue,
         f.zengkuan_jine, f.chongzhiyuan, f.dianming, f.luming
  FROM t_xuka x LEFT JOIN t_huiyuan_faka f ON f.huiyuan_id = x.huiyuan_id;

CREATE VIEW v_xiaofei_jilu AS
  SELECT x.*, x.xiaofei_jine AS xiaofeijine, f.huiyuan_kahao, f.huiyuan_xingming, f.huiyuan_shouji, f.ka_yue, f.dianming, f.luming
  FROM t_xiaofei_jilu x LEFT JOIN t_huiyuan_faka f ON f.huiyuan_id = x.huiyuan_id;

-- garments in the shop, for the intake and send-to-wash tickets
CREATE VIEW v_shouyi_kaidan AS
  SELECT s.*, s.yiwujianshu AS "t_shouyi_kaidan.yiwujianshu", s.heji_jine AS "t_shouyi_kaidan.heji_jine",
         s.fukuan_fangshi AS "t_shouyi_kaidan.fukuan_fangshi",
         (SELECT max(x.heji_jine) FROM t_xiaofei_jilu x WHERE x.piaodanhao = s.piaodanhao) AS "t_xiaofei_jilu.heji_jine",
         (SELECT max(x.yiwujianshu) FROM t_xiaofei_jilu x WHERE x.piaodanhao = s.piaodanhao) AS "t_xiaofei_jilu.yiwujianshu",
         f.huiyuan_xingming, f.huiyuan_shouji, f.huiyuan_kahao, f.ka_yue, f.dizhi AS "t_huiyuan_faka.dizhi",
         d.dianhua, d.dizhi, d.gukexuzhi
  FROM t_shouyi_kaidan s
  LEFT JOIN t_huiyuan_faka f ON f.huiyuan_id = s.huiyuan_id
  LEFT JOIN t_dianhua_dizhi d ON d.id = (SELECT min(id) FROM t_dianhua_dizhi);

-- the same ticket from the garment history, for the printed intake ticket
CREATE VIEW v_shouyi_kaidan2 AS
  SELECT q.*, q.dianming AS "t_quzou_yiwu.dianming", q.yiwujianshu AS "t_quzou_yiwu.yiwujianshu", q.heji_jine AS "t_quzou_yiwu.heji_jine",
         q.fukuan_fangshi AS "t_quzou_yiwu.fukuan_fangshi",
         f.huiyuan_xingming, f.huiyuan_shouji, f.ka_yue, f.huiyuan_kahao AS "t_huiyuan_faka.huiyuan_kahao",
         d.dianhua, d.dizhi, d.gukexuzhi
  FROM t_quzou_yiwu q
  LEFT JOIN t_huiyuan_faka f ON f.huiyuan_id = q.huiyuan_id
  LEFT JOIN t_dianhua_dizhi d ON d.id = (SELECT min(id) FROM t_dianhua_dizhi);

-- garment history with the time the ticket was paid, for the day's takings
CREATE VIEW v_quzou_yiwu AS
  SELECT q.*, q.xiaofei_jine AS "t_quzou_yiwu.xiaofei_jine", q.XianJinMoney AS "t_quzou_yiwu.XianJinMoney",
         q.YinLianMoney AS "t_quzou_yiwu.YinLianMoney", q.QuanMoney AS "t_quzou_yiwu.QuanMoney",
         (SELECT max(x.xiaofei_shijian) FROM t_xiaofei_jilu x WHERE x.piaodanhao = q.piaodanhao) AS xiaofei_shijian
  FROM t_quzou_yiwu q;

-- ---- rows a first start needs ----

-- staff 001, password 123, with every permission of the staff screen
INSERT INTO t_yuangongxinxi (yuangong_xingming, yuangong_bianhao, yuangong_mima, yuangongquanxian) VALUES ('管理员', '001', '123',
  '数据备份数据恢复数据清空软件升级软件版本软件帮助店员结账结账查询店内收入店内支出业务查询店员留言店员修改消费记录信息发送点评管理卡券验证店内商品店员交班返现查询推送补发店内会员会员发行会员修改会员充值挂失解挂其他消费会员密码会员退卡会员查询顾客洗衣衣物送洗上挂查询顾客取衣衣物返洗衣物退款生产预警票单打印衣物查询上门收衣会员卡类设置本店信息设置衣服信息设置基本信息设置店员信息设置活动打折设置衣物挂点设置支付信息设置初始数据导出手持设备设置');

INSERT INTO t_jibenxinxi (tiaomahao, quyi_jiange, baoguan_qixian, shifou_songxi, open_xiangdao, huiyuan_tixing, hy_daoqi_tixing, hy_kayue_tixing, BeiZhu, PingJiaQi)
  VALUES ('100000', 3, 90, '是', '否', '否', 7, 100, '不使用', '不使用');

INSERT INTO t_piaodanhao (piaodan_biaoji, piaodan_chushizhi) VALUES ('', 1);

INSERT INTO t_shengchanyujing (quyi_tixing, xiagua_tixing, xiagua_tixing_tianshu) VALUES ('否', '否', 30);

INSERT INTO t_dianhua_dizhi (dianming, luming, dianhua, dizhi, IsWaidiancard) VALUES ('本店', '', '', '', '禁止外店卡消费');

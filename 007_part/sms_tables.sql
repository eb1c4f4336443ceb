-- Tables of the SMS centre (短信.NDuanXinFaSong, DuanXin.DAL, Frm_HolidayInfo); to be folded into xiyi_db.sql.

-- SMS link setting, one row. Modem: NoteServ = serial port, NotePort = baud rate, Remark = '手机卡+短信猫'.
-- Gateway: NoteServ = UID, NoteUser/NotePwd = account, NotePort = '9900', Remark = '联网方式(SX)'.
CREATE TABLE NoteSet (ID INTEGER PRIMARY KEY AUTOINCREMENT, NoteServ TEXT, NotePort TEXT, NoteUser TEXT, NotePwd TEXT, Remark TEXT, IsOnline TEXT);

-- Message templates by kind (BeiZhu: 发卡 充值 消费 挂失 补卡 退卡 完工): fixed text and the user's added text.
CREATE TABLE DuanXinYingBei (ID INTEGER PRIMARY KEY AUTOINCREMENT, BeiZhu TEXT, DuanxinGD TEXT, DuanxinUserAddNR TEXT);

-- Send history (resend updates the row).
CREATE TABLE SendList (ID INTEGER PRIMARY KEY AUTOINCREMENT, NoteContent TEXT, AccepterPhone TEXT, Accepter TEXT, Creater TEXT,
  CreateTime DATETIME, SendState TEXT, FaSongWay TEXT, FaSongLeiXing TEXT);

-- Holiday messages (DAL.HolidayInfo, Frm_HolidayInfo).
CREATE TABLE HolidayInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, HolidayName TEXT, HolidayNote TEXT, CreateName TEXT, CreateTime DATETIME);

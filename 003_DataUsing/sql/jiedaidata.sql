-- 借贷系统数据库结构 (SQL Server)
-- 建表、视图，以及首次使用前必需的数据 (系统管理员、参数设置、审批流程、合同模板)
-- 各批语句以 GO 分隔

-- ===== 用户、权限、日志 =====
create table tb_userinfo (id int identity(1,1) primary key, userid nvarchar(50), pwd nvarchar(50), powers nvarchar(50), xm nvarchar(50), cardid nvarchar(50), address nvarchar(200), linktel nvarchar(50), mobytel nvarchar(50), email nvarchar(100))
GO
create table tb_userpower (id int identity(1,1) primary key, stepmenid nvarchar(50), bumen nvarchar(50), duty nvarchar(50))
GO
create table tb_userpowermodule (id int identity(1,1) primary key, stepmenid nvarchar(50), modulename nvarchar(50))
GO
create table tb_bumenduty (id int identity(1,1) primary key, bumen nvarchar(50), duty nvarchar(50))
GO
create table tb_logininfo (id int identity(1,1) primary key, userid nvarchar(50), logintime datetime, exittime datetime, ip nvarchar(50), mac nvarchar(50), state nvarchar(20))
GO
create table tb_loginoprations (id int identity(1,1) primary key, loginid int, oprations nvarchar(500), oprationtime datetime)
GO
create table tb_systeminfo (id int identity(1,1) primary key, scanefilefolder nvarchar(200))
GO
create table tb_warmingset (id int identity(1,1) primary key, jijdaoqiborrow int, jijdaoqilend int, userdanwei nvarchar(100), danweijianch nvarchar(50), jgtixingborrow int, jgtixinglend int, lfuhejixi int, bfuhejixi int, ljgtixing int, bjgtixing int, llixistsw int, blixistsw int, bzxfyzh int)
GO
create table tb_update (id int identity(1,1) primary key, filepath nvarchar(500))
GO
create table tb_test (id int identity(1,1) primary key, strtest nvarchar(500))
GO
create table tb12_employeeinfo (id int identity(1,1) primary key, realname nvarchar(50), stepmenid nvarchar(50))
GO

-- ===== 消息 =====
create table tb_message (id int identity(1,1) primary key, msgid nvarchar(50), title nvarchar(200), msgkind nvarchar(50), content nvarchar(4000), fasongren nvarchar(50), fasongtime datetime, isappendent nvarchar(10), isfxsend nvarchar(10), mobyephone nvarchar(500), infoid nvarchar(50), tablename nvarchar(50))
GO
create table tb_messagejshlist (id int identity(1,1) primary key, msgid nvarchar(50), jieshouren nvarchar(50), readflag nvarchar(10))
GO
create table tb_appendentlist (id int identity(1,1) primary key, msgid nvarchar(50), appendentname nvarchar(200), appendentpath nvarchar(500))
GO

-- ===== 审批流程 =====
create table wf_workflow (id int identity(1,1) primary key, workflowname nvarchar(50), stepxh int, stepmenid nvarchar(50))
GO
create table wf_xm (id int identity(1,1) primary key, xmid nvarchar(50), workflowname nvarchar(50), applyerxm nvarchar(50), applytime datetime, xmstate nvarchar(20), infoid nvarchar(100), tablename nvarchar(50))
GO
create table wf_task (id int identity(1,1) primary key, taskid nvarchar(50), xmid nvarchar(50), stepxh int, stepmenid nvarchar(50), taskstate nvarchar(20))
GO
create table wf_taskhistory (id int identity(1,1) primary key, taskid nvarchar(50), xmid nvarchar(50), stepxh int, stepmenid nvarchar(50), result nvarchar(20), remark nvarchar(1000), domenxm nvarchar(50), dotime datetime, powers nvarchar(50), taskstate nvarchar(20))
GO

-- ===== 基础资料与参数设置 =====
create table tb_customerkind (id int identity(1,1) primary key, customerkind nvarchar(50), customeridpre nvarchar(20))
GO
create table tb_paidway (id int identity(1,1) primary key, paidway nvarchar(50))
GO
create table tb_yongtu (id int identity(1,1) primary key, yongtu nvarchar(100))
GO
create table tb_cstype (id int identity(1,1) primary key, cstype nvarchar(50))
GO
create table tb_dchmudi (id int identity(1,1) primary key, mudi nvarchar(100))
GO
create table tb_rateset (id int identity(1,1) primary key, rateid nvarchar(50), ratename nvarchar(100), rate float, yuqirate float, ratekind nvarchar(20))
GO
create table tb_kemukind (id int identity(1,1) primary key, kemukind nvarchar(50), borrowkemu nvarchar(50), yuqikemu nvarchar(50), daizhikemu nvarchar(50), daizhkemu nvarchar(50), huaizhkemu nvarchar(50))
GO
create table tb_riskkind (id int identity(1,1) primary key, fivekindguanzhu int, fivekindciji int, fivekindkeyi int, fivekindsunshi int, fourkindyuqi int, fourkinddaizhi int, fourkinddaizh int, fourkindhuaizh int)
GO
create table tb_suodeshui (id int identity(1,1) primary key, suodeshui float)
GO
create table tb_byuqiweiyue (id int identity(1,1) primary key, five float, ten float, fifty float, twenty float, twentfive float, thirty float, thirtymore float)
GO
create table tb_lyuqiweiyue (id int identity(1,1) primary key, five float, ten float, fifty float, twenty float, twentfive float, thirty float, thirtymore float)
GO
create table tb_btiqianweiyue (id int identity(1,1) primary key, five float, ten float, twenty float, fifyty float, hun float, fivehun float, tenhun float, twentyhun float, morettyhun float)
GO
create table tb_ltiqianweiyue (id int identity(1,1) primary key, five float, ten float, twenty float, fifyty float, hun float, fivehun float, tenhun float, twentyhun float, morettyhun float)
GO
create table tb_fangkuanremark (id int identity(1,1) primary key, startstr nvarchar(1000), remark nvarchar(1000), endstr nvarchar(1000))
GO
create table tb_jiaofeiset (id int identity(1,1) primary key, xmname nvarchar(50), jfpercent float)
GO
create table tb_ziliaoset (id int identity(1,1) primary key, cskind nvarchar(50), csxingzhi nvarchar(50), ziliaoname nvarchar(100), num int, remark nvarchar(1000))
GO
create table tb_htmoban (id int identity(1,1) primary key, kind nvarchar(50), htname nvarchar(200), htfilepath image, remark nvarchar(1000))
GO
create table tb_htmobanmark (id int identity(1,1) primary key, tb nvarchar(50), htmark nvarchar(50))
GO
create table tb_htmobanupdate (id int identity(1,1) primary key, updateuserid nvarchar(50))
GO
create table tb_jkxinyset (id int identity(1,1) primary key, lavel_A float, lavel_AA float, lavel_AAA float, lavel_FX float)
GO
create table tb_xinybzh (id int identity(1,1) primary key, kind nvarchar(50), zhbname nvarchar(100), bzhname nvarchar(200), fzh float)
GO
create table tb_xinymoban (id int identity(1,1) primary key, kind nvarchar(50), xinymbid nvarchar(50), xinymbname nvarchar(100), lavel_A float, lavel_AA float, lavel_AAA float, remark nvarchar(1000))
GO
create table tb_xinymobaninfo (id int identity(1,1) primary key, xinymbid nvarchar(50), zhbname nvarchar(100), bzhname nvarchar(200), fzh float)
GO

-- ===== 客户 =====
create table tb_laifangdj (id int identity(1,1) primary key, lfdjid nvarchar(50), xm nvarchar(50), sex nvarchar(10), cardname nvarchar(50), cardid nvarchar(50), zhiye nvarchar(50), yuanyin nvarchar(1000), djmoney float, customername nvarchar(100), customerkind nvarchar(50), xingzhi nvarchar(50), lfdate datetime, lastlfdate nvarchar(50), workplace nvarchar(200), address nvarchar(200), linktel nvarchar(50), email nvarchar(100), cusmanager nvarchar(50), jbren nvarchar(50), remark nvarchar(1000), bkind nvarchar(50), state nvarchar(20))
GO
create table tb_customerinfo (id int identity(1,1) primary key, customerid nvarchar(50), customername nvarchar(100), kind nvarchar(50), xingzhi nvarchar(50) default N'自然人', sex nvarchar(10), cardname nvarchar(50), cardid nvarchar(50), linktel nvarchar(50), mobytel nvarchar(50), email nvarchar(100), address nvarchar(200), marrystate nvarchar(20), pname nvarchar(50), pcardid nvarchar(50), marryid nvarchar(50), mfzhjg nvarchar(100), mfzhdate nvarchar(50), homeid nvarchar(50), huzhuxm nvarchar(50), hfzhjg nvarchar(100), hfzhdate nvarchar(50), remark nvarchar(1000), caozuoyuan nvarchar(50), lfdjid nvarchar(50), djmoney float, state nvarchar(20))
GO
create table tb_customerinfocom (id int identity(1,1) primary key, comcustomerid nvarchar(50), kind nvarchar(50), comname nvarchar(100), comdaima nvarchar(50), renhdaima nvarchar(50), zhucezb float, shishouzb float, zhuceid nvarchar(50), zhizhaoid nvarchar(50), startdate datetime, enddate datetime, basickhh nvarchar(100), khhid nvarchar(50), dkcardid nvarchar(50), comtel nvarchar(50), comchzh nvarchar(50), shuikind nvarchar(50), shuihao nvarchar(50), comtype nvarchar(50), yyfanwei nvarchar(1000), workplace nvarchar(200), frenxm nvarchar(50), sex nvarchar(10), duty nvarchar(50), cardid nvarchar(50), mobytel nvarchar(50), linktel nvarchar(50), linkaddress nvarchar(200), caozuoyuan nvarchar(50), remark nvarchar(1000), zhchscanepath image, gdjyscanepath image, dshjyscanepath image, lfdjid nvarchar(50), xingzhi nvarchar(50))
GO
create table tb_cscomgudong (id int identity(1,1) primary key, customerid nvarchar(50), gudongname nvarchar(100), zhjname nvarchar(50), zhjid nvarchar(50), address nvarchar(200), chuzicash float, gufen float, chuziway nvarchar(50), remark nvarchar(1000))
GO
create table tb_cslaifangdj (id int identity(1,1) primary key, customerid nvarchar(50), lfdjid nvarchar(50))
GO
create table tb_cskspipei (id int identity(1,1) primary key, chjcsid nvarchar(50), jkcsid nvarchar(50))
GO
create table tb_customerbankid (id int identity(1,1) primary key, customerid nvarchar(50), bankname nvarchar(100), bankid nvarchar(50), bankaddress nvarchar(200))
GO
create table tb_csziliaolist (id int identity(1,1) primary key, customerid nvarchar(50), ziliaoname nvarchar(100), num int, pagenum int, remark nvarchar(1000), caozuoyuan nvarchar(50), qshtime datetime, wenjgid nvarchar(50), scanepath image default 0x)
GO
create table tb_customerdch (id int identity(1,1) primary key, dchid nvarchar(50), djid nvarchar(50), customerid nvarchar(50), mudi nvarchar(100), content nvarchar(4000), yijian nvarchar(4000), dchren nvarchar(50), dchtime nvarchar(50))
GO
create table tb_customerdchfjlist (id int identity(1,1) primary key, dchid nvarchar(50), fjname nvarchar(200), fjpath nvarchar(500), remark nvarchar(1000))
GO
create table tb_xinyjieguo (id int identity(1,1) primary key, kind nvarchar(50), xinymbid nvarchar(50), xinyongid nvarchar(50), djid nvarchar(50), customerid nvarchar(50), ftotal float, dengji nvarchar(20), pdren nvarchar(50), pdtime nvarchar(50), remark nvarchar(1000))
GO
create table tb_xinyjieguolist (id int identity(1,1) primary key, xinyongid nvarchar(50), xinymbitemid nvarchar(50))
GO

-- ===== 投资、融资业务 =====
-- tb_borrowkaihu、tb_lenddengji 不设 id 列: borrowyanqi_delete 的子查询以不带表名的 id 指 tb_borrowyanqi.id
create table tb_borrowkaihu (kemuid int, borrowhtid nvarchar(50), rateid nvarchar(50), csjiechuid nvarchar(50), csjieruid nvarchar(50), borrowdate datetime, enddate datetime, borrowsum float, borrowytu nvarchar(100), paidway nvarchar(50), bankzhhjk nvarchar(50), bankzhhchj nvarchar(50), backway nvarchar(50), jixistartedate datetime, jixienddate datetime, danbao nvarchar(200), kaihudate datetime, remark nvarchar(1000), borrowstate nvarchar(20), fivefx nvarchar(20), fourfx nvarchar(20), caozuoren nvarchar(50), state nvarchar(20), csjiechulfdjid nvarchar(50), csjierulfdjid nvarchar(50), borrowmouthrate float, yuqimouthrate float)
GO
create table tb_lenddengji (lendhtid nvarchar(50), rateid nvarchar(50), csjiechuid nvarchar(50), csjieruid nvarchar(50), lenddate datetime, enddate datetime, lendsum float, yongtu nvarchar(100), paidway nvarchar(50), bankzhhjk nvarchar(50), bankzhhchj nvarchar(50), backway nvarchar(50), jixistartedate datetime, jixienddate datetime, danbao nvarchar(200), lendstate nvarchar(20), dengjidate datetime, remark nvarchar(1000), caozuoren nvarchar(50), state nvarchar(20), csjiechulfdjid nvarchar(50), csjierulfdjid nvarchar(50), borrowmouthrate float)
GO
create table tb_danbaoinfo (id int identity(1,1) primary key, htid nvarchar(50), danbaocustomerid nvarchar(50), danbaozeren nvarchar(100), dbstartdate nvarchar(50), dbenddate nvarchar(50), remark nvarchar(1000))
GO
create table tb_diyawuinfo (id int identity(1,1) primary key, htid nvarchar(50), diyawuid nvarchar(50), diyawuname nvarchar(100), guige nvarchar(100), zhengshuid nvarchar(50), num int, address nvarchar(200), jiazhi float, isdiyajine float, remark nvarchar(1000))
GO
create table tb_zhiyawuinfo (id int identity(1,1) primary key, htid nvarchar(50), zhiyawuid nvarchar(50), zhiyawuname nvarchar(100), zhiyawukind nvarchar(50), zhiyawupg float, zhiyawuchj float, remark nvarchar(1000))
GO
create table tb_borrowbackplan (id int identity(1,1) primary key, htid nvarchar(50), qihao int, backlixi float, backbenjin float, hejibenxi float, backdate datetime, remark nvarchar(1000), isback nvarchar(10), guihaibenjin float, guihailixi float, borrowlixi float, yuqilixi float, fulilixi float, jiexikind nvarchar(50), calratedate nvarchar(50), caozuorenrate nvarchar(50), state nvarchar(20), shhkind nvarchar(50))
GO
create table tb_borrowhuishou (id int identity(1,1) primary key, lshid nvarchar(50), htid nvarchar(50), qihao int, guihaibenjin float, guihailixi float, hejibenxi float, borrowlixi float, yuqilixi float, fulilixi float, guihaidate datetime, caozuoren nvarchar(50), remark nvarchar(1000), backkind nvarchar(50), suodeshui float, backxzh nvarchar(50), paidway nvarchar(50), jiandu nvarchar(50), khjli nvarchar(50), fuhe nvarchar(50))
GO
create table tb_tiqianhaikuan (id int identity(1,1) primary key, htid nvarchar(50), paidway nvarchar(50), guihaibenjin float, guihailixi float, hejibenxi float, tqhkdate nvarchar(50), caozuoren nvarchar(50), remark nvarchar(1000))
GO
create table tb_borrowyanqi (id int identity(1,1) primary key, htid nvarchar(50), shqdate datetime, enddate datetime, borrowenddate datetime, caozuoren nvarchar(50), remark nvarchar(1000))
GO
create table tb_borrowbackyanqi (id int identity(1,1) primary key, htid nvarchar(50), qihao int, backdate nvarchar(50), yanqidate nvarchar(50), backlixi float, backbenjin float, hejibenxi float, yqbacklixi float, yqbackbenjin float, yqhejibenxi float, jbren nvarchar(50), remark nvarchar(1000), jbtime datetime)
GO
-- 列的次序与 tb_borrowbackyanqi 相同 (insert into tb_borrowbackyanqilist select ... 不带列名)
create table tb_borrowbackyanqilist (id int identity(1,1) primary key, htid nvarchar(50), qihao int, backdate nvarchar(50), yanqidate nvarchar(50), backlixi float, backbenjin float, hejibenxi float, yqbacklixi float, yqbackbenjin float, yqhejibenxi float, jbren nvarchar(50), remark nvarchar(1000), jbtime datetime)
GO
create table tb_htlist (id int identity(1,1) primary key, djid nvarchar(50), htid nvarchar(50), htname nvarchar(200), printren nvarchar(50), printtime nvarchar(50), htscanefilepath nvarchar(500), htfilepath nvarchar(500))
GO
create table tb_jiejulist (id int identity(1,1) primary key, djid nvarchar(50), jiejueid nvarchar(50), chujudate nvarchar(50), jiandu nvarchar(50), khjli nvarchar(50), fuhe nvarchar(50), caozuoyuan nvarchar(50))
GO
create table tb_fangkuanlist (id int identity(1,1) primary key, fangkuanid nvarchar(50), djid nvarchar(50), printtime datetime, printmen nvarchar(50), cormtime nvarchar(50), cormmen nvarchar(50))
GO
create table tb_jiaofei (id int identity(1,1) primary key, kind nvarchar(50), danjuid nvarchar(50), cashid nvarchar(50), djid nvarchar(50), customerid nvarchar(50), customername nvarchar(100), rjmoney float, jbprintts nvarchar(50), jbren nvarchar(50), jbrenbumen nvarchar(50), jbrenreamrk nvarchar(1000), shfmoney float, shkprintts nvarchar(50), shoukren nvarchar(50), shoukrenbumen nvarchar(50), fpcode nvarchar(50), fpid nvarchar(50), shoukremark nvarchar(1000), state nvarchar(20))
GO
create table tb_borrowhshbank (id int identity(1,1) primary key, htid nvarchar(50), lshid nvarchar(50), kind nvarchar(50), bankname nvarchar(100), zhhname nvarchar(100), zhhid nvarchar(50), happendate nvarchar(50), moneytype nvarchar(20), moneysum float, rate float, scanefilepath image, remark nvarchar(1000), domen nvarchar(50), dotime nvarchar(50))
GO
create table tb_borrowhshbanknet (id int identity(1,1) primary key, htid nvarchar(50), lshid nvarchar(50), banknetid nvarchar(50), fkzhhid nvarchar(50), fkmoney float, moneytype nvarchar(20), shkzhhid nvarchar(50), shkzhhname nvarchar(100), fkytu nvarchar(200), happendate nvarchar(50), scanefilepath image, remark nvarchar(1000), domen nvarchar(50), dotime nvarchar(50))
GO
create table tb_borrowhshcash (id int identity(1,1) primary key, htid nvarchar(50), lshid nvarchar(50), money float, moneytype nvarchar(20), fkrenname nvarchar(50), shkrenname nvarchar(50), happendate nvarchar(50), scanefilepath image, remark nvarchar(1000), domen nvarchar(50), dotime nvarchar(50))
GO
create table tb_bsjianguan (id int identity(1,1) primary key, djid nvarchar(50), jianguanids nvarchar(50), jianguanmen nvarchar(50), jianguantime datetime, jgreamrk nvarchar(1000))
GO
create table tb_bsstop (id int identity(1,1) primary key, djid nvarchar(50), bsstopid nvarchar(50), stopmen nvarchar(50), stoptime nvarchar(50))
GO

-- ===== 视图 =====
create view view_customer as
select customerid as 客户编号, customername as 客户名称, xingzhi, kind from tb_customerinfo
union all
select comcustomerid, comname, xingzhi, kind from tb_customerinfocom
GO
create view view_csborrowjiechu as
select 客户编号 as 出借客户编号, 客户名称 as 出借客户 from view_customer
GO
create view view_csborrowjieru as
select 客户编号 as 借款客户编号, 客户名称 as 借款客户 from view_customer
GO
create view view_lendcsjiechu as
select 客户编号 as 出借客户编号, 客户名称 as 出借客户 from view_customer
GO
create view view_lendcsjieru as
select 客户编号 as 借款客户编号, 客户名称 as 借款客户 from view_customer
GO
create view view_borrowkaihu as
select tb_borrowkaihu.*, tb_rateset.rate, tb_rateset.ratekind from tb_borrowkaihu left join tb_rateset on tb_borrowkaihu.rateid=tb_rateset.rateid
GO
create view view_lenddengji as
select tb_lenddengji.*, tb_rateset.rate, tb_rateset.ratekind from tb_lenddengji left join tb_rateset on tb_lenddengji.rateid=tb_rateset.rateid
GO
create view view_bussiness as
select N'融资' as 类别, d.lendhtid as 流水号, d.csjiechuid as 出借客户编号, j.出借客户, d.csjieruid as 借款客户编号, r.借款客户,
 d.lendsum as 借款总额, d.lenddate as 借款日期, d.enddate as 截止日期, d.lendstate as 业务状态, d.caozuoren as 客户经理,
 d.state as 审批状态, d.danbao as 担保方式, d.backway as 还款方式, d.rate as 借款利率, d.ratekind as 利率类别
from view_lenddengji d left join view_lendcsjiechu j on d.csjiechuid=j.出借客户编号 left join view_lendcsjieru r on d.csjieruid=r.借款客户编号
union all
select N'投资', b.borrowhtid, b.csjiechuid, j.出借客户, b.csjieruid, r.借款客户,
 b.borrowsum, b.borrowdate, b.enddate, b.borrowstate, b.caozuoren,
 b.state, b.danbao, b.backway, b.rate, b.ratekind
from view_borrowkaihu b left join view_csborrowjiechu j on b.csjiechuid=j.出借客户编号 left join view_csborrowjieru r on b.csjieruid=r.借款客户编号
GO
-- 当天到期、逾期: 审核通过、未结、未终止的业务中, 还款计划未还的期次今天到期或已过期
create view view_bussinessdangtian as
select distinct view_bussiness.* from view_bussiness, tb_borrowbackplan
where view_bussiness.流水号=tb_borrowbackplan.htid and 业务状态<>N'已结' and 业务状态<>N'终止' and 审批状态=N'审核通过'
 and isback=N'否' and DATEDIFF(d, getdate(), backdate)=0
GO
create view view_bussinessyuqi as
select distinct view_bussiness.* from view_bussiness, tb_borrowbackplan
where view_bussiness.流水号=tb_borrowbackplan.htid and 业务状态<>N'已结' and 业务状态<>N'终止' and 审批状态=N'审核通过'
 and isback=N'否' and DATEDIFF(d, backdate, getdate())>0
GO
-- 同上, 每个到期的期次一行
create view view_bussinessdangtian2 as
select view_bussiness.*, qihao as 期号, backdate as 应还款日, hejibenxi as 应还本息 from view_bussiness, tb_borrowbackplan
where view_bussiness.流水号=tb_borrowbackplan.htid and 业务状态<>N'已结' and 业务状态<>N'终止' and 审批状态=N'审核通过'
 and isback=N'否' and DATEDIFF(d, getdate(), backdate)=0
GO
create view view_bussinessyuqi2 as
select view_bussiness.*, qihao as 期号, backdate as 应还款日, hejibenxi as 应还本息 from view_bussiness, tb_borrowbackplan
where view_bussiness.流水号=tb_borrowbackplan.htid and 业务状态<>N'已结' and 业务状态<>N'终止' and 审批状态=N'审核通过'
 and isback=N'否' and DATEDIFF(d, backdate, getdate())>0
GO
create view view_tasktome_no as
select wf_task.taskid as 任务编号, wf_task.xmid as 项目编号, wf_xm.infoid as 信息编号, wf_xm.tablename as 数据库表,
 wf_xm.workflowname as 审批流程, wf_task.stepxh as 审批顺序, wf_task.stepmenid as 审批角色, wf_xm.applyerxm as 申请人,
 wf_xm.applytime as 申请时间, wf_task.taskstate as 处理状态
from wf_task, wf_xm where wf_task.xmid=wf_xm.xmid
GO

-- ===== 首次使用前必需的数据 =====
-- 系统管理员 (用户名 admin, 密码 admin; 登录时密码按原文比较)
insert into tb_userinfo(userid, pwd, powers, xm, cardid, address, linktel, mobytel, email) values('admin', 'admin', N'系统管理员', N'管理员', '', '', '', '', '')
GO
insert into tb_userpower(stepmenid, bumen, duty) values(N'系统管理员', N'综合管理部', N'系统管理员')
GO
insert into tb_bumenduty(bumen, duty) values(N'综合管理部', N'系统管理员')
GO
-- 系统管理员的全部模块权限 (frmMain.SetMenuItemEnabled 检查的模块名, 以及 HTPower.ContainsValue 检查的模块名)
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'用户管理')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'数据备份')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'数据恢复')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'清除数据')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'系统角色')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'审批流程')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'支付方式')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'借款用途')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'参数设置')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'逾期违约金设置')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'所得税设置')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'风险分类')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'科目类别')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'利率设置')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'合同模板')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'放款单设置')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'客户分类')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'调查目的')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'签收材料设置')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'提前还款违约金设置')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'缴费费率设置')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'客户类别')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'信用评定标准')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'信誉评定标准')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'信用评定模板')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'信誉评定模板')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'客户来访')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'客户档案')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'部门职务')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'投资登记')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'投资合同选择')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'借款延期')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'提前还款')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'延期还款')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'借款回收')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'到期计账')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'借出利息结算')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'融资登记')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'融资合同选择')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'还款延期')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'融资提前还款')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'融资延期还款')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'借款归还')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'借入利息结算')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'咨询费缴费')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'手续费缴费')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'服务费缴费')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'担保费缴费')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'融资付款')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'查看所有融资付款记录')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'付款统计')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'投资收款')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'查看所有投资收款记录')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'收款统计')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'投资统计')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'融资统计')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'投资业务分析')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'融资业务分析')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'查看所有投资业务分析')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'查看所有融资业务分析')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'查看所有投资统计记录')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'查看所有融资统计记录')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'投资直接收款')
GO
insert into tb_userpowermodule(stepmenid, modulename) values(N'系统管理员', N'融资直接付款')
GO
-- 参数设置 (只有 update, 没有 insert: 必须预置一行)
insert into tb_warmingset(jijdaoqiborrow, jijdaoqilend, userdanwei, danweijianch, jgtixingborrow, jgtixinglend, lfuhejixi, bfuhejixi, ljgtixing, bjgtixing, llixistsw, blixistsw, bzxfyzh) values(7, 7, N'投资担保有限公司', N'投资担保', 30, 30, 0, 0, 1, 1, 0, 0, 0)
GO
-- 风险分类: 逾期天数超过各值时定为相应类别
insert into tb_riskkind(fivekindguanzhu, fivekindciji, fivekindkeyi, fivekindsunshi, fourkindyuqi, fourkinddaizhi, fourkinddaizh, fourkindhuaizh) values(0, 90, 180, 360, 0, 90, 180, 360)
GO
insert into tb_systeminfo(scanefilefolder) values(N'ScanFile')
GO
insert into tb_suodeshui(suodeshui) values(0)
GO
insert into tb_byuqiweiyue(five, ten, fifty, twenty, twentfive, thirty, thirtymore) values(0, 0, 0, 0, 0, 0, 0)
GO
insert into tb_lyuqiweiyue(five, ten, fifty, twenty, twentfive, thirty, thirtymore) values(0, 0, 0, 0, 0, 0, 0)
GO
insert into tb_btiqianweiyue(five, ten, twenty, fifyty, hun, fivehun, tenhun, twentyhun, morettyhun) values(0, 0, 0, 0, 0, 0, 0, 0, 0)
GO
insert into tb_ltiqianweiyue(five, ten, twenty, fifyty, hun, fivehun, tenhun, twentyhun, morettyhun) values(0, 0, 0, 0, 0, 0, 0, 0, 0)
GO
insert into tb_fangkuanremark(startstr, remark, endstr) values(N'请按以下借款凭证办理放款：', N'', N'特此通知。')
GO
-- 缴费项目的费率 (只有 update ... where xmname=)
insert into tb_jiaofeiset(xmname, jfpercent) values(N'咨询费', 0)
GO
insert into tb_jiaofeiset(xmname, jfpercent) values(N'手续费', 0)
GO
insert into tb_jiaofeiset(xmname, jfpercent) values(N'服务费', 0)
GO
insert into tb_jiaofeiset(xmname, jfpercent) values(N'担保费', 0)
GO
-- 业务登记审批流程: 一步, 由系统管理员审批
insert into wf_workflow(workflowname, stepxh, stepmenid) values(N'融资业务登记审批', 1, N'系统管理员')
GO
insert into wf_workflow(workflowname, stepxh, stepmenid) values(N'投资业务登记审批', 1, N'系统管理员')
GO
-- 合同标记: 合同模板 (HTMB 目录) 中的 {列名} 由相应表的值替换
insert into tb_htmobanmark(tb, htmark) values('tb_customerinfo', '{customerid}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_customerinfo', '{customername}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_customerinfo', '{cardname}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_customerinfo', '{cardid}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_customerinfo', '{address}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_customerinfo', '{linktel}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_customerinfo', '{mobytel}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_customerinfocom', '{comcustomerid}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_customerinfocom', '{comname}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_customerinfocom', '{frenxm}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_customerinfocom', '{zhuceid}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_customerinfocom', '{linkaddress}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_customerinfocom', '{comtel}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_borrowkaihu', '{borrowhtid}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_borrowkaihu', '{csjiechuid}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_borrowkaihu', '{csjieruid}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_borrowkaihu', '{borrowsum}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_borrowkaihu', '{borrowdate}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_borrowkaihu', '{enddate}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_borrowkaihu', '{borrowytu}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_borrowkaihu', '{backway}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_borrowkaihu', '{danbao}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_lenddengji', '{lendhtid}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_lenddengji', '{lendsum}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_lenddengji', '{lenddate}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_lenddengji', '{enddate}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_lenddengji', '{yongtu}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_lenddengji', '{backway}')
GO
insert into tb_htmobanmark(tb, htmark) values('tb_lenddengji', '{danbao}')
GO
-- 合同模板: 文件名与 HTMB 目录中的文件相同, htfilepath 为文件内容
insert into tb_htmoban(kind, htname, htfilepath, remark) values(N'投资', N'投资借款合同.doc', 0xE5809FE6ACBEE59088E5908C0A0AE59088E5908CE7BC96E58FB7EFBC9A7B626F72726F77687469647D0A0AE5809FE6ACBEE4BABAEFBC9A7B637573746F6D65726E616D657D0AE8AF81E4BBB6E5908DE7A7B0EFBC9A7B636172646E616D657D20202020E8AF81E4BBB6E58FB7E7A081EFBC9A7B6361726469647D0AE59CB0E59D80EFBC9A7B616464726573737D0AE88194E7B3BBE794B5E8AF9DEFBC9A7B6C696E6B74656C7D20202020E6898BE69CBAEFBC9A7B6D6F627974656C7D0A0AE587BAE5809FE4BABAEFBC88E5AEA2E688B7E7BC96E58FB7EFBC89EFBC9A7B63736A696563687569647D0A0AE5809FE6ACBEE4BABAE38081E587BAE5809FE4BABAE7BB8FE5B9B3E7AD89E58D8FE59586EFBC8CE8AEA2E7AB8BE69CACE59088E5908CEFBC8CE585B1E5908CE981B5E5AE88E380820A0AE7ACACE4B880E69DA120E5809FE6ACBEE794A8E98094EFBC9A7B626F72726F777974757DE380820AE7ACACE4BA8CE69DA120E5809FE6ACBEE98791E9A29DEFBC9A7B626F72726F7773756D7DE4B887E58583E380820AE7ACACE4B889E69DA120E5809FE6ACBEE69C9FE99990EFBC9AE887AA7B626F72726F77646174657DE8B5B7E887B37B656E64646174657DE6ADA2E380820AE7ACACE59B9BE69DA120E8BF98E6ACBEE696B9E5BC8FEFBC9A7B6261636B7761797DE380820AE7ACACE4BA94E69DA120E68B85E4BF9DE696B9E5BC8FEFBC9A7B64616E62616F7DE380820AE7ACACE585ADE69DA120E5809FE6ACBEE4BABAE5BA94E68C89E7BAA6E5AE9AE79A84E8BF98E6ACBEE8AEA1E58892E5BD92E8BF98E5809FE6ACBEE69CACE681AFEFBC9BE980BEE69C9FE69CAAE8BF98E79A84EFBC8CE68C89E980BEE69C9FE588A9E78E87E8AEA1E694B6E588A9E681AFE380820AE7ACACE4B883E69DA120E69CACE59088E5908CE887AAE58F8CE696B9E7ADBEE5AD97EFBC88E79B96E7ABA0EFBC89E4B98BE697A5E8B5B7E7949FE69588EFBC8CE4B880E5BC8FE4B8A4E4BBBDEFBC8CE58F8CE696B9E59084E689A7E4B880E4BBBDE380820A0AE5809FE6ACBEE4BABAEFBC88E7ADBEE7ABA0EFBC89EFBC9A2020202020202020202020202020202020202020E587BAE5809FE4BABAEFBC88E7ADBEE7ABA0EFBC89EFBC9A0A0AE7ADBEE8AEA2E697A5E69C9FEFBC9A202020202020E5B9B420202020E69C8820202020E697A50A, N'')
GO
insert into tb_htmoban(kind, htname, htfilepath, remark) values(N'融资', N'融资借款合同.doc', 0xE5809FE6ACBEE59088E5908C0A0AE59088E5908CE7BC96E58FB7EFBC9A7B6C656E64687469647D0A0AE5809FE6ACBEE4BABAEFBC9A7B637573746F6D65726E616D657D0AE8AF81E4BBB6E5908DE7A7B0EFBC9A7B636172646E616D657D20202020E8AF81E4BBB6E58FB7E7A081EFBC9A7B6361726469647D0AE59CB0E59D80EFBC9A7B616464726573737D0AE88194E7B3BBE794B5E8AF9DEFBC9A7B6C696E6B74656C7D20202020E6898BE69CBAEFBC9A7B6D6F627974656C7D0A0AE5809FE6ACBEE4BABAE38081E587BAE5809FE4BABAE7BB8FE5B9B3E7AD89E58D8FE59586EFBC8CE8AEA2E7AB8BE69CACE59088E5908CEFBC8CE585B1E5908CE981B5E5AE88E380820A0AE7ACACE4B880E69DA120E5809FE6ACBEE794A8E98094EFBC9A7B796F6E6774757DE380820AE7ACACE4BA8CE69DA120E5809FE6ACBEE98791E9A29DEFBC9A7B6C656E6473756D7DE4B887E58583E380820AE7ACACE4B889E69DA120E5809FE6ACBEE69C9FE99990EFBC9AE887AA7B6C656E64646174657DE8B5B7E887B37B656E64646174657DE6ADA2E380820AE7ACACE59B9BE69DA120E8BF98E6ACBEE696B9E5BC8FEFBC9A7B6261636B7761797DE380820AE7ACACE4BA94E69DA120E68B85E4BF9DE696B9E5BC8FEFBC9A7B64616E62616F7DE380820AE7ACACE585ADE69DA120E5809FE6ACBEE4BABAE5BA94E68C89E7BAA6E5AE9AE79A84E8BF98E6ACBEE8AEA1E58892E5BD92E8BF98E5809FE6ACBEE69CACE681AFEFBC9BE980BEE69C9FE69CAAE8BF98E79A84EFBC8CE68C89E980BEE69C9FE588A9E78E87E8AEA1E694B6E588A9E681AFE380820AE7ACACE4B883E69DA120E69CACE59088E5908CE887AAE58F8CE696B9E7ADBEE5AD97EFBC88E79B96E7ABA0EFBC89E4B98BE697A5E8B5B7E7949FE69588EFBC8CE4B880E5BC8FE4B8A4E4BBBDEFBC8CE58F8CE696B9E59084E689A7E4B880E4BBBDE380820A0AE5809FE6ACBEE4BABAEFBC88E7ADBEE7ABA0EFBC89EFBC9A2020202020202020202020202020202020202020E587BAE5809FE4BABAEFBC88E7ADBEE7ABA0EFBC89EFBC9A0A0AE7ADBEE8AEA2E697A5E69C9FEFBC9A202020202020E5B9B420202020E69C8820202020E697A50A, N'')
GO
-- 本地合同模板已是最新 (数据更新后记入的用户姓名)
insert into tb_htmobanupdate(updateuserid) values(N'管理员')
GO

-- 抽奖程序数据库：表、字符串 + 运算符与新库所需的初始数据（PostgreSQL，在新建的空库上执行一次）。
-- 标识符不加引号，自增编号为 serial，所有 Is* 标志为整数 0/1。
-- 文本列一律 varchar(n)：ODBC 按列长度设 DataTable 的 MaxLength，text 列报的长度小于实际可存长度。

-- SQL Server 的 + 运算：字符串相连；整数与字符串相加时字符串转为整数再相加
create function str_add(text, text) returns text language sql immutable as $$ select $1 || $2 $$;
create operator + (leftarg = text, rightarg = text, function = str_add);
create function int_add_str(integer, text) returns integer language sql immutable as $$ select $1 + $2::integer $$;
create operator + (leftarg = integer, rightarg = text, function = int_add_str);
create function str_add_int(text, integer) returns integer language sql immutable as $$ select $1::integer + $2 $$;
create operator + (leftarg = text, rightarg = integer, function = str_add_int);

-- 活动主题
create table att_activity (
    activity_ID serial primary key,
    activity_Title varchar(255),
    activity_FirstCouplet varchar(255),
    activity_SecondCouplet varchar(255),
    activity_BackgroundImage varchar(255),
    activity_BackMusic varchar(255),
    activity_XinyunBangdanText varchar(4000),
    activity_IsDefault integer default 0,
    activity_OrderID integer,
    activity_BeginTextBegin varchar(255),
    activity_BeginTextDrawing varchar(255),
    activity_BeginTextEnding varchar(255),
    activity_BeginTextEnd varchar(255),
    activity_BeginTextFull varchar(255),
    activity_BeginTextLoading varchar(255),
    activity_SigninBackgroundImage varchar(255)
);

-- 活动单元
create table att_program (
    program_ID serial primary key,
    activity_ID integer,
    program_Title varchar(255),
    program_Mainpart varchar(255),
    program_MainPartDefaultXX varchar(255),
    program_user_NameDefaultXX varchar(255),
    program_MainPartDefaultWait varchar(255),
    program_user_NameDefaultWait varchar(255),
    program_CongratulationsImage varchar(255),
    program_BackgroundImage varchar(255),
    program_BeginMusic varchar(255),
    program_EndMusic varchar(255),
    program_IsAllowRepickSameitem integer,
    program_IsallowRepickAnotheritem integer,
    program_IsShowCongratulationsPic integer,
    program_IsOpenBeginMusic integer,
    program_IsOpenEndMusic integer,
    program_EndSeconds integer,
    program_OrderID integer,
    program_IsShowStar integer default 0,
    program_StarBegin integer default 0,
    program_StarEnd integer default 0,
    program_StarChar varchar(255),
    program_Interval integer default 1
);

-- 项目奖级
create table att_item (
    item_ID serial primary key,
    program_ID integer,
    item_Title varchar(255),
    item_BackgroundImage varchar(255),
    item_Remark varchar(255),
    item_IsPrizeRolling integer,
    item_IsPrizePicRolling integer,
    item_IsPrizeRand integer,
    item_Isuser_NoShow integer,
    item_Isuser_NoRolling integer,
    item_Isuser_NameShow integer,
    item_Isuser_NameRolling integer,
    item_IsUserPicShow integer,
    item_IsUserPicRolling integer,
    item_Isitem_RemarkShow integer default 0,
    item_Isitem_TitleShow integer default 0,
    item_PlaceNum integer,
    item_AwardNum integer,
    item_EveryTurn integer,
    item_ColumnsNum integer,
    item_OrderID integer
);

-- 奖品
create table att_prize (
    prize_ID serial primary key,
    item_ID integer,
    prize_Title varchar(255),
    prize_PicPath varchar(255),
    prize_Num integer,
    prize_EveryNum integer,
    prize_OrderID integer
);

-- 中奖记录
create table att_awards (
    awards_ID serial primary key,
    user_No varchar(50),
    awards_Mainpart varchar(255),
    item_ID integer,
    prize_ID integer,
    prize_EveryNum integer,
    awards_Batch integer,
    turnplan_TurnNo integer default 0,
    awards_IsDeleted integer default 0,
    awards_PrizeState varchar(50),
    awards_AddTime timestamp(0) default localtimestamp(0)
);

-- 参选人员
create table att_user (
    user_ID serial primary key,
    class_ID integer,
    user_No varchar(50),
    user_Name varchar(255),
    user_Dept varchar(255),
    user_Post varchar(255),
    user_Company varchar(255),
    user_Mobile varchar(255),
    user_Phone varchar(255),
    user_Email varchar(255),
    user_IDCard varchar(255)
);

-- 类别（channel_ID=2 为人员分组）；class_ParentPath 为逗号分隔的上级编号
create table att_class (
    class_ID serial primary key,
    channel_ID integer,
    class_IsSys integer,
    class_No varchar(255),
    class_Title varchar(255),
    class_Content varchar(4000),
    class_AddTime varchar(50),
    class_ParentID integer,
    class_Level integer,
    class_ParentPath varchar(255),
    class_OrderID integer,
    class_IsUse integer
);

-- 奖级指定/禁止人员（itemuser_TypeID 0 禁止，1 允许，2 指定）
create table att_itemuser (
    itemuser_ID serial primary key,
    item_ID integer,
    itemuser_TypeID integer,
    user_No varchar(50),
    itemuser_State integer,
    turnplan_TurnNo integer default -1,
    turnplan_TurnNoIndex integer default -1
);

-- 奖级分组名额
create table att_itemclass (
    itemclass_ID serial primary key,
    item_ID integer,
    class_ID integer,
    itemclass_Type integer,
    itemclass_PlaceNum integer,
    itemclass_AwardNum integer
);

-- 分组轮次计划
create table att_turnplan (
    turnplan_ID serial primary key,
    item_ID integer,
    class_ID integer,
    itemclass_Type integer,
    turnplan_EveryTurn integer,
    turnplan_TurnNo integer
);

-- 桌面显示控件设置（control_Global：-1 系统，1 活动，2 单元，3 奖级；颜色为 ARGB 整数）
create table att_control (
    control_ID serial primary key,
    activity_ID integer,
    program_ID integer,
    item_ID integer,
    control_Global integer,
    control_Belong integer,
    control_IsSys integer,
    control_Name varchar(255),
    control_Type varchar(255),
    control_Title varchar(255),
    control_IsXY integer,
    control_X integer,
    control_Y integer,
    control_Align varchar(255),
    control_IsDefaultXY integer,
    control_IsAutoSize integer,
    control_IsWidthHeight integer,
    control_Width integer,
    control_Height integer,
    control_IsBackColor integer,
    control_BackColor integer,
    control_IsTransparent integer,
    control_Transparent integer,
    control_IsFont integer,
    control_ForeColor integer,
    control_Font varchar(255),
    control_TextAlign varchar(255),
    control_OrderID integer
);

-- 签到记录（签到、签退时间以文本保存）
create table att_signin (
    signin_ID serial primary key,
    activity_ID integer,
    class_ID integer,
    user_No varchar(50),
    signin_Entourage varchar(255),
    signin_OnTime varchar(50),
    signin_OnRemark varchar(255),
    signin_OutTime varchar(50),
    signin_OutRemark varchar(255),
    signin_OutPic varchar(255),
    signin_BeginTime varchar(50),
    signin_EndTime varchar(50),
    signin_Remark varchar(255),
    signin_IsDeleted integer default 0,
    signin_AddTime timestamp(0) default localtimestamp(0)
);

-- 系统参数
create table TT_Parameters (
    parametersid integer primary key,
    parametersTitle varchar(255),
    parametersValue varchar(4000)
);

-- 操作员（Password 为 32 位大写 MD5，空串表示未设密码）
create table TT_Admin (
    user_No varchar(50) primary key,
    user_Name varchar(255),
    Password varchar(50) default '',
    LastLogin varchar(50),
    LastIP varchar(50),
    LoginTimes integer default 0,
    UserLevel integer default 0
);

insert into TT_Parameters (parametersid, parametersTitle, parametersValue) values
    (101, '程序版本', '4.2.0.1'),
    (102, '数据库版本', '4.2.0.1'),
    (201, '系统语言', 'zh-CN'),
    (202, '抽奖需要登录', '0'),
    (203, '显示指定人员按钮', '0'),
    (204, '每次结束立即打印', '0'),
    (205, '打印份数', '1'),
    (206, '打印机', ''),
    (207, '打印中奖小票报表格式', 'LuckyList.frx'),
    (301, '单位名称', ''),
    (302, '联系人', ''),
    (303, '手机', ''),
    (304, '电话', ''),
    (305, '传真', ''),
    (306, '地址', ''),
    (307, '邮编', ''),
    (308, '邮件', ''),
    (309, '网址', ''),
    (401, '拍照源设备名称', ''),
    (402, '拍照源设备分辨率', '0'),
    (403, '抽奖照片保存像素宽度', '220'),
    (404, '抽奖照片保存像素高度', '190'),
    (405, '签到允许新编号（全局人员内将自动新增编号）', '0');

insert into TT_Admin (user_No, user_Name, Password, LastLogin, LastIP, LoginTimes, UserLevel) values
    ('admin', '系统管理员', '', '', '', 0, 1);

insert into att_class (class_ID, channel_ID, class_IsSys, class_No, class_Title, class_Content, class_AddTime,
    class_ParentID, class_Level, class_ParentPath, class_OrderID, class_IsUse) values
    (1, 2, 1, '', '默认分组', '', '', 0, 1, '', 1, 1);
select setval(pg_get_serial_sequence('att_class', 'class_id'), 1);

-- 每个屏幕元素一条系统设置（control_IsSys=1，control_Global=-1）
insert into att_control (activity_ID, program_ID, item_ID, control_Global, control_Belong, control_IsSys,
    control_Name, control_Type, control_Title, control_IsXY, control_X, control_Y, control_Align,
    control_IsAutoSize, control_IsWidthHeight, control_Width, control_Height, control_IsBackColor, control_BackColor,
    control_IsTransparent, control_Transparent, control_IsFont, control_ForeColor, control_Font, control_IsDefaultXY,
    control_TextAlign, control_OrderID) values
    (-1, -1, -1, -1, 2, 1, 'menuStrip1', 'MenuStrip', '桌面/抽奖模式-文件设置帮助菜单', 0, 0, 0, '右对齐,调整Y', 1, 1, 0, 0, 1, 0, 1, 1, 1, -256, '微软雅黑,9,Point,True,,,,', 1, 'MiddleLeft', 1),
    (-1, -1, -1, -1, 1, 1, 'lbTitle', 'Label', '桌面-活动主题', 1, 298, 28, '横向居中,调整Y', 1, 1, 395, 60, 1, 0, 1, 1, 1, -10496, '隶书,45,Point,True,,,,', 0, 'MiddleCenter', 2),
    (-1, -1, -1, -1, 1, 1, 'lbfirstcouplet', 'Label', '桌面-上联', 1, 888, 180, '自定义XY', 1, 0, 0, 0, 1, 0, 1, 1, 1, -256, '隶书,39.75,Point,False,,,,', 1, 'MiddleCenter', 3),
    (-1, -1, -1, -1, 1, 1, 'lbsecondcouplet', 'Label', '桌面-下联', 1, 51, 180, '自定义XY', 1, 0, 0, 0, 1, 0, 1, 1, 1, -256, '隶书,39.75,Point,False,,,,', 1, 'MiddleCenter', 3),
    (-1, -1, -1, -1, 1, 1, 'pbxCongratulationsPic', 'PictureBox', '桌面-恭贺图片', 1, 706, 319, '自定义XY', 0, 1, 184, 54, 1, 0, 1, 1, 0, -256, '', 1, 'MiddleCenter', 4),
    (-1, -1, -1, -1, 2, 1, 'gbxactivityOption', 'GroupBox', '抽奖模式-活动选项框', 1, 144, 91, '自定义XY', 0, 1, 210, 175, 1, 0, 1, 1, 1, -256, '宋体,10,Point,False,,,,', 0, 'MiddleLeft', 5),
    (-1, -1, -1, -1, 2, 1, 'lbxActivity', 'ListBox', '抽奖模式-活动选项主题列表', 0, 0, 0, '自定义XY', 0, 1, 194, 60, 1, -4194304, 0, 0, 1, -256, '微软雅黑,10,Point,True,,,,', 0, 'MiddleLeft', 5),
    (-1, -1, -1, -1, 2, 1, 'lbxProgram', 'ListBox', '抽奖模式-活动选项单元列表', 0, 0, 0, '自定义XY', 0, 1, 194, 46, 1, -4194304, 0, 0, 1, -256, '微软雅黑,10,Point,True,,,,', 0, 'MiddleLeft', 5),
    (-1, -1, -1, -1, 2, 1, 'lvwItem', 'ListView', '抽奖模式-项目奖级列表', 1, 0, 171, '自定义XY', 0, 1, 113, 283, 1, -4194304, 0, 0, 1, -256, '微软雅黑,18,Point,True,,,,', 0, 'MiddleLeft', 6),
    (-1, -1, -1, -1, 1, 1, 'lblitem_Title', 'Label', '抽奖模式-项目奖级独立显示', 1, 0, 100, '横向居中,调整Y', 1, 0, 0, 0, 1, 0, 1, 1, 1, -10496, '微软雅黑,30,Point,True,,,,', 1, 'MiddleCenter', 6),
    (-1, -1, -1, -1, 3, 1, 'lblitem_Remark', 'Label', '抽奖模式-项目奖级备注', 1, 270, 611, '自定义XY', 1, 0, 0, 0, 1, 0, 1, 1, 1, -256, '微软雅黑,25,,,,,,', 1, 'MiddleCenter', 6),
    (-1, -1, -1, -1, 2, 1, 'tcPrize', 'TabControl', '抽奖模式-奖品显示框', 1, 0, 478, '自定义XY', 0, 1, 255, 185, 0, 0, 0, 0, 0, -256, '', 0, 'MiddleCenter', 7),
    (-1, -1, -1, -1, 2, 1, 'lblprize_Title', 'Label', '抽奖模式-奖品名称', 0, 0, 0, '自定义XY', 0, 0, 242, 23, 1, -7667712, 0, 0, 1, -1, '宋体,14.25,Point,False,,,,', 0, 'MiddleCenter', 8),
    (-1, -1, -1, -1, 2, 1, 'lblprize_TitleResult', 'Label', '抽奖模式-中奖奖品名称', 0, 0, 0, '自定义XY', 0, 0, 246, 23, 1, -7667712, 0, 0, 1, -65536, '宋体,14.25,Point,False,,,,', 0, 'MiddleCenter', 8),
    (-1, -1, -1, -1, 3, 1, 'lbmainpart1', 'Label', '抽奖模式-主体显示', 0, 0, 0, '自定义XY', 0, 1, 220, 80, 1, -4194304, 1, 1, 1, -256, '微软雅黑,40,Point,True,,,,', 0, 'MiddleCenter', 9),
    (-1, -1, -1, -1, 3, 1, 'lbuser_Name1', 'Label', '抽奖模式-姓名显示', 0, 0, 0, '自定义XY', 0, 1, 220, 50, 1, -4194304, 1, 1, 1, -1, '微软雅黑,20,Point,True,,,,', 0, 'MiddleCenter', 10),
    (-1, -1, -1, -1, 3, 1, 'pb1', 'PictureBox', '抽奖模式-照片显示', 0, 0, 0, '自定义XY', 0, 1, 220, 190, 0, 0, 0, 0, 0, -256, '', 0, 'MiddleCenter', 11),
    (-1, -1, -1, -1, 2, 1, 'btnBegin', 'Button', '抽奖模式-开始按钮', 1, 270, 600, '自定义XY', 0, 1, 184, 68, 1, -4194304, 0, 0, 1, -256, '微软雅黑,26.25,Point,True,,,,', 1, 'MiddleCenter', 12),
    (-1, -1, -1, -1, 2, 1, 'btnXinyunBangdan', 'Button', '抽奖模式-幸运榜单按钮', 1, 465, 600, '自定义XY', 0, 1, 184, 68, 1, -4194304, 0, 0, 1, -256, '微软雅黑,26.25,Point,True,,,,', 1, 'MiddleCenter', 13),
    (-1, -1, -1, -1, 2, 1, 'lblCountAwards', 'Label', '抽奖模式-中奖人数统计', 1, 187, 676, '自定义XY', 1, 0, 0, 0, 1, 0, 1, 1, 1, -1, '微软雅黑,10.5,Point,False,,,,', 1, 'MiddleLeft', 14),
    (-1, -1, -1, -1, 2, 1, 'gbxControl', 'GroupBox', '抽奖模式-控件设置框', 1, 205, 266, '自定义XY', 0, 0, 488, 188, 0, 0, 0, 0, 0, -8388480, '', 1, 'MiddleLeft', 15);

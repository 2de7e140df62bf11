namespace BelriBex.tool
{
    /// <summary>
    ///  模块指令  下发的指令末尾是\r\n，回复指令是\r\nOK\r\n
    /// </summary>
    public static class CMD
    {
        #region 常量回复值
        /// <summary>
        /// Appended to every command sent to the module; a command written without this terminator
        /// is not complete.
        /// </summary>
        public static string CMD_END = "\r\n"; //下发指令末尾
        /// <summary>
        /// Reply to most commands. A setting acknowledged this way only takes effect after the
        /// module restarts, so callers expecting the new value must restart first.
        /// </summary>
        public static string CMD_NET_OK = "\r\nOK\r\n"; //大部分指令的回复值 所有设置完只发送这个，需要重启后生效
        /// <summary>
        /// Reply to serial parameter commands, which take effect at once. It is a suffix of
        /// CMD_NET_OK, so a check that searches for this text will also match that reply.
        /// </summary>
        public static string CMD_UART_OK = "OK\r\n"; //部分命令的回复值  参数设置指令的回复，直接使用新参数设置，不需要重启

        /// <summary>
        /// Error replies run from -1 to -5. This one means the command itself was rejected.
        /// </summary>
        public static string CMD_ERR_1 = "ERR:-1\r\n"; //指令错误
        /// <summary>
        /// The command was recognised but one of its parameters was rejected.
        /// </summary>
        public static string CMD_ERR_2 = "ERR:-2\r\n"; //参数错误

        /// <summary>
        /// The module does not support this command.
        /// </summary>
        public static string CMD_ERR_3 = "ERR:-3\r\n"; //不支持

        /// <summary>
        /// The module timed out while carrying out the command.
        /// </summary>
        public static string CMD_ERR_4 = "ERR:-4\r\n"; //操作超时

        /// <summary>
        /// The command is not applicable in the current state.
        /// </summary>
        public static string CMD_ERR_5 = "ERR:-5\r\n"; //指令不适用

        #endregion

        #region  Mode

        /// <summary>
        /// 设置数据保存模式
        /// </summary>
        public static string CMD_SAVE = "SaveMode";


        /// <summary>
        /// 设置定时存储模式
        /// </summary>
        public static string CMD_SCAN = "ScanMode";


        /// <summary>
        /// 配置模式
        /// </summary>
        public static string CMD_CONFIG = "ConfigMode";


        /// <summary>
        /// 消息模式
        /// </summary>
        public static string CMD_MSG = "MsgMode";


        /// <summary>
        /// 扫描Wif
        /// </summary>
        public static string CMD_SCAN_WIFI = "ScanWifiMode";

        /// <summary>
        /// 默认数据模式
        /// </summary>
        public static string CMD_NONE = "none";

        #endregion

        #region  设置类命令


        /// <summary>
        /// 软件升级
        /// </summary>
        public static string CMD_S = "AT+S";

        /// <summary>
        /// 软件重启
        /// </summary>
        public static string CMD_Z = "AT+Z";

        /// <summary>
        /// 恢复出厂
        /// </summary>
        public static string CMD_CLEAR = "AT+CLEAR";

        /// <summary>
        /// 获取IMEI
        /// </summary>
        public static string CMD_IMEI = "AT+IMEI";

        /// <summary>
        /// 获取固件版本
        /// </summary>
        public static string CMD_VER = "AT+VER";


        /// <summary>
        /// 获取SIM卡手机号
        /// </summary>
        public static string CMD_CNUM = "AT+CNUM";


        /// <summary>
        /// 获取信号质量
        /// </summary>
        public static string CMD_CSQ = "AT+CSQ";


        /// <summary>
        /// 进入数据模式
        /// </summary>
        public static string CMD_ENTM = "AT+ENTM";

        /// <summary>
        /// 查询及设置防误操作
        /// </summary>
        public static string CMD_SAFEATEN = "AT+SAFEATEN";

        /// <summary>
        /// 查询及设置数据模式下自动接收AT指令
        /// </summary>
        public static string CMD_SIGNINAT = "AT+SIGNINAT";

        /// <summary>
        /// 开启或者关闭回显
        /// </summary>
        public static string CMD_E = "AT+E";

        /// <summary>
        /// 查询及设置DTU工作模式
        /// </summary>
        public static string CMD_WKMOD = "AT+WKMOD";

        /// <summary>
        /// 查询及修改AT指令模式密码
        /// </summary>
        public static string CMD_CMDPW = "AT+CMDPW";


        /// <summary>
        /// 查询及设置设备注册包信息
        /// </summary>
        public static string CMD_STMSG = "AT+STMSG";


        /// <summary>
        /// 查询及设置模块重启倒数计时
        /// </summary>
        public static string CMD_RSTIM = "AT+RSTIM";

        /// <summary>
        /// 查询及设置设备序列号
        /// </summary>
        public static string CMD_SN = "AT+SN";

        /// <summary>
        /// 获取SIM卡ICCID
        /// </summary>
        public static string CMD_ICCID = "AT+ICCID";

        /// <summary>
        /// 查询及设置模块APN/VPDN信息
        /// </summary>
        public static string CMD_APN = "AT+APN";


        /// <summary>
        /// 查询及开启/关闭串口AT指令功能
        /// </summary>
        public static string CMD_UATEN = "AT+UATEN";


        /// <summary>
        /// 查询及开启/关闭网络管理中心NET下发AT指令
        /// </summary>
        public static string CMD_NATEN = "AT+NATEN";

        /// <summary>
        /// 查询及开启关闭缓存问题不得超过
        /// </summary>
        public static string CMD_CACHEN = "AT+CACHEN";


        /// <summary>
        /// 查询及开启/关闭NTP对时
        /// </summary>
        public static string CMD_NTPEN = "AT+NTPEN";


        /// <summary>
        /// 查询及设置NTP对时间隔
        /// </summary>
        public static string CMD_NTPTM = "AT+NTPTM";


        /// <summary>
        /// 查询及设置NTP服务器
        /// </summary>
        public static string CMD_NTPSVR = "AT+NTPSVR";


        /// <summary>
        /// 查询及设置HTTPD类型
        /// </summary>
        public static string CMD_HTPTP = "AT+HTPTP";


        /// <summary>
        /// 查询及设置HTTPD下载地址
        /// </summary>
        public static string CMD_HTPURL = "AT+HTPURL";


        /// <summary>
        /// 查询及设置HTTPD头类型
        /// </summary>
        public static string CMD_HTPHD = "AT+HTPHD";

        /// <summary>
        /// 查询及设置HTTPD请求类型
        /// </summary>
        public static string CMD_HTPSV = "AT+HTPSV";

        /// <summary>
        /// 查询及设置HTTPD请求类型
        /// </summary>
        public static string CMD_HTPPK = "AT+HTPPK";

        /// <summary>
        /// 查询及设置HTTPD超时时间
        /// </summary>
        public static string CMD_HTPTIM = "AT+HTPTIM";


        /// <summary>
        /// 查询及开启/关闭注册包功能
        /// </summary>
        public static string CMD_REGEN = "AT+REGEN";

        /// <summary>
        /// 查询及设置注册包类型
        /// </summary>
        public static string CMD_REGTP = "AT+REGTP";


        /// <summary>
        /// 查询及设置注册包数据
        /// </summary>
        public static string CMD_REGDT = "AT+REGDT";


        /// <summary>
        /// 查询及设置主动发送注册包
        /// </summary>
        public static string CMD_REGSND = "AT+REGSND";


        /// <summary>
        /// 查询及设置隐藏云平台信息独立设置功能
        /// </summary>
        public static string CMD_CLOUD = "AT+CLOUD";

        /// <summary>
        ///  查询及开启/关闭心跳包
        /// </summary>
        public static string CMD_HEARTEN = "AT+HEARTEN";

        /// <summary>
        /// 查询及设置设置心跳包类型
        /// </summary>
        public static string CMD_HEARTTP = "AT+HEARTTP";


        /// <summary>
        /// 查询及设置设置心跳包数据
        /// </summary>
        public static string CMD_HEARTDT = "AT+HEARTDT";

        /// <summary>
        /// 查询及设置设置心跳包间隔
        /// </summary>
        public static string CMD_HEARTTM = "AT+HEARTTM";


        /// <summary>
        /// 查询及设置设置心跳包数据组包方式
        /// </summary>
        public static string CMD_HEARTSORT = "AT+HEARTSORT";


        #endregion


        #region 串口指令
        /// <summary>
        /// 查询及设置串口参数
        /// </summary>
        public static string CMD_UART = "AT+UART";

        /// <summary>
        /// 查询及设置串口发送包长度
        /// </summary>
        public static string CMD_UARTFL = "AT+UARTFL";


        /// <summary>
        /// 查询及设置串口发送包打包时间
        /// </summary>
        public static string CMD_UARTFT = "AT+UARTFT";

        #endregion

        #region MQTT指令

        /// <summary>
        /// 	查询及设置MQTT服务器
        /// </summary>
        public static string CMD_MQTTSVR = "AT+MQTTSVR";

        /// <summary>
        ///查询及设置MQTT用户名
        /// </summary>
        public static string CMD_MQTTUSER = "AT+MQTTUSER";

        /// <summary>
        /// 	查询及设置MQTT密码
        /// </summary>
        public static string CMD_MQTTPSW = "AT+MQTTPSW";


        /// <summary>
        /// 	查询及设置MQTT ID
        /// </summary>
        public static string CMD_MQTTCID = "AT+MQTTCID";


        /// <summary>
        /// 	查询及设置MQTT协议版本
        /// </summary>
        public static string CMD_MQTTVER = "AT+MQTTVER";


        /// <summary>
        /// 	查询及设置MQTT模式
        /// </summary>
        public static string CMD_MQTTMOD = "AT+MQTTMOD";


        /// <summary>
        /// 	透传云连接参数查询指令及设置
        /// </summary>
        public static string CMD_MQTTCFG = "AT+MQTTCFG";


        /// <summary>
        /// 	查询及设置MQTTWILL信息
        /// </summary>
        public static string CMD_MQTTWILL = "AT+MQTTWILL";


        /// <summary>
        /// 	查询及设置MQTT订阅主题
        /// </summary>
        public static string CMD_MQTTSUBTP = "AT+MQTTSUBTP";

        /// <summary>
        /// 	查询及设置MQTT发布主题
        /// </summary>
        public static string CMD_MQTTPUBTP = "AT+MQTTPUBTP";


        //****************MQTTSSL参数设置指令

        /// <summary>
        /// 	查询及设置SSL功能开启与关闭
        /// </summary>
        public static string CMD_SSLEN = "AT+SSLEN";


        /// <summary>
        /// 	查询及设置SSL认证设置方式
        /// </summary>
        public static string CMD_SSLAUTH = "AT+SSLAUTH";

        #endregion


        #region 阿里云参数配置

        /// <summary>
        /// 	查询及设置阿里云接入服务器区域ID
        /// </summary>
        public static string CMD_ALIREGION = "AT+ALIREGION";

        /// <summary>
        /// 	查询及设置阿里云ProductKey
        /// </summary>
        public static string CMD_ALIPRODKEY = "AT+ALIPRODKEY";

        /// <summary>
        ///  查询及设置阿里云DeviceName
        /// </summary>
        public static string CMD_ALIDEVNAME = "AT+ALIDEVNAME";

        /// <summary>
        /// 查询及设置阿里云DeviceSecret
        /// </summary>
        public static string CMD_ALIDEVSEC = "AT+ALIDEVSEC";

        /// <summary>
        /// 查询及设置阿里云设备ID
        /// </summary>
        public static string CMD_ALIDEVID = "AT+ALIDEVID";
        #endregion



        #region A Soket 
        /// <summary>
        /// 查询及设置SOCKA服务器域名及端口
        /// </summary>
        public static string CMD_SOCKA = "AT+SOCKA";

        /// <summary>
        /// 查询及设置SOCKB服务器域名及端口
        /// </summary>
        public static string CMD_SOCKB = "AT+SOCKB";


        /// <summary>
        /// 查询及设置SOCKC服务器域名及端口
        /// </summary>
        public static string CMD_SOCKC = "AT+SOCKC";


        /// <summary>
        /// 查询及设置SOCKD服务器域名及端口
        /// </summary>
        public static string CMD_SOCKD = "AT+SOCKD";


        /// <summary>
        /// 查询及开启/关闭SOCKAEN
        /// </summary>
        public static string CMD_SOCKAEN = "AT+SOCKAEN";


        /// <summary>
        /// 查询及开启/关闭SOCKBEN
        /// </summary>
        public static string CMD_SOCKBEN = "AT+SOCKBEN";


        /// <summary>
        /// 查询及开启/关闭SOCKCEN
        /// </summary>
        public static string CMD_SOCKCEN = "AT+SOCKCEN";


        /// <summary>
        /// 查询及开启/关闭SOCKDEN
        /// </summary>
        public static string CMD_SOCKDEN = "AT+SOCKDEN";


        /// <summary>
        /// 查询及开启/关闭SOCKA保活连接功能
        /// </summary>
        public static string CMD_SOCKALK = "AT+SOCKALK";


        /// <summary>
        /// 查询及开启/关闭SOCKB保活连接功能
        /// </summary>
        public static string CMD_SOCKBLK = "AT+SOCKBLK";


        /// <summary>
        /// 查询及开启/关闭SOCKC保活连接功能
        /// </summary>
        public static string CMD_SOCKCLK = "AT+SOCKCLK";


        /// <summary>
        /// 查询及开启/关闭SOCKD保活连接功能
        /// </summary>
        public static string CMD_SOCKDLK = "AT+SOCKDLK";


        /// <summary>
        /// 查询及开启/关闭SOCKA短连接功能
        /// </summary>
        public static string CMD_SOCKASL = "AT+SOCKASL";


        /// <summary>
        /// 查询及开启/关闭SOCKB短连接功能
        /// </summary>
        public static string CMD_SOCKBSL = "AT+SOCKBSL";


        /// <summary>
        /// 查询及开启/关闭SOCKC短连接功能
        /// </summary>
        public static string CMD_SOCKCSL = "AT+SOCKCSL";


        /// <summary>
        /// 查询及开启/关闭SOCKD短连接功能
        /// </summary>
        public static string CMD_SOCKDSL = "AT+SOCKDSL";

        /// <summary>
        /// 查询及开启/关闭SOCKA短连接空闲断开时间
        /// </summary>
        public static string CMD_SHORTATM = "AT+SHORTATM";
        /// <summary>
        /// 查询及开启/关闭SOCKB短连接空闲断开时间
        /// </summary>
        public static string CMD_SHORTBTM = "AT+SHORTBTM";
        /// <summary>
        /// 查询及开启/关闭SOCKC短连接空闲断开时间
        /// </summary>
        public static string CMD_SHORTCTM = "AT+SHORTCTM";
        /// <summary>
        /// 查询及开启/关闭SOCKD短连接空闲断开时间
        /// </summary>
        public static string CMD_SHORTDTM = "AT+SHORTDTM";
        /// <summary>
        /// 查询及开启/关闭SOCK重连时间间隔
        /// </summary>
        public static string CMD_SOCKRSTIM = "AT+SOCKRSTIM";
        /// <summary>
        /// 查询及开启/关闭SOCK重连次数
        /// </summary>
        public static string CMD_SOCKRSNUM = "AT+SOCKRSNUM";
        /// <summary>
        /// 查询及开启/关闭SOCKASOCK DNS域名备用域名及端口
        /// </summary>
        public static string CMD_SOCKABK = "AT+SOCKABK";
        /// <summary>
        /// 查询及开启/关闭SOCKBSOCK DNS域名备用域名及端口
        /// </summary>
        public static string CMD_SOCKBBK = "AT+SOCKBBK";
        /// <summary>
        ///  查询及开启/关闭SOCKCSOCK DNS域名备用域名及端口
        /// </summary>
        public static string CMD_SOCKCBK = "AT+SOCKCBK";
        /// <summary>
        ///  查询及开启/关闭 SOCKDSOCK DNS域名备用域名及端口
        /// </summary>
        public static string CMD_SOCKDBK = "AT+SOCKDBK";
        /// <summary>
        ///  查询及开启/关闭SOCKA备用域名功能
        /// </summary>
        public static string CMD_SOCKABKEN = "AT+SOCKABKEN";
        /// <summary>
        ///  查询及开启/关闭SOCKB备用域名功能
        /// </summary>
        public static string CMD_SOCKBBKEN = "AT+SOCKBBKEN";
        /// <summary>
        ///  查询及开启/关闭SOCKC备用域名功能
        /// </summary>
        public static string CMD_SOCKCBKEN = "AT+SOCKCBKEN";
        /// <summary>
        ///  查询及开启/关闭SOCKD备用域名功能
        /// </summary>
        public static string CMD_SOCKDBKEN = "AT+SOCKDBKEN";

        #endregion


    }
}

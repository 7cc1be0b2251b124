/*
 * Enumerations that describe device commands: the command identifiers, the execution status of an
 * issued command, whether it is a query/set or a submit command, and the connection kind used to
 * reach the device. Each enum takes implicit values counted from zero in declaration order, so the
 * first member of each one is also its default value.
 */
using System;

namespace ContentCore.Models
{
    /// <summary>
    /// Members get the values 0, 1, 2 and so on in order (MCU = 0, MFLAG = 1). Inserting or
    /// reordering members therefore shifts every later value anywhere the numbers are stored or
    /// compared.
    /// </summary>
    public enum Cmd
    {
        MCU,
        MFLAG,
        MODEL,
        E,
        ENTM,
        Z,
        VER,
        MAC,
        SN,
        CAN,
        CANBAUD,
        UART,
        TRDIR,
        TMODE,
        MSG,
        MARK,
        UDMHT,
        CANLT,
        ADDLIST,
        DELLIST,
        PACKLEN,
        GWIP,
        GWID,
        LTIME,
        SERVERCH,
        NWMODE,
        TTMODE,
        WRTIME,
        SPD1,
        SPD2,
        CH1,
        CH2,
        PWR1,
        PWR2,
        NNUM,
        NNUM1,
        NNUM2,
        NOLNUM,
        NOLNUM1,
        NOLNUM2,
        NLISUP,
        MASK,
        GW,
        DHCP,
        SNMODE,
        NETMODE,
        SEVIP,
        PORT,
        MQTTID,
        MQTTSUB,
        MQTTPUB,
        MQTTUSR,
        MQTTPWD,
        PING,
        LOG,
        GINFO,
        NWTMODE,
        NODEIDON,
        REGEN,
        REGDT,
        WANN,
        INMDL,
        ICCID,
        CSQ,
        NINFO,
        CLEARNINFO,
        USRCLDEN,
        CLOUDNODE,
        LOWPWR,
        RPTRET,
        UPWID,
        LRHEART,
        LROFFLINE,
        RPTCYCLE,
        RPTINTVAL,
        RPTNUM,
        FEC1,
        FEC2,
        NETIFPRI,
        OPTION,
        SOCKEN,
        SOCKA,
        SOCKREGAC,
        SOCKHEARTAC,
        SOCKHEARTAS,
        SOCKSSLAC,
        SOCKSSLAS,
        SOCKPKTMAC,
        SOCKPKTMAS,
        SOCKRECONAC,
        SOCKREBOOT,
        SOCKREGBC,
        SOCKHEARTBC,
        MODBUS,
        SOCKB,
        SOCKSSLBC,
        SOCKPKTMBC,
        SOCKRECONBC,
        MQTTCID,
        MQTTVER,
        MQTTSER,
        MQTTUSER,
        MQTTPSW,
        MQTTQOS,
        MQTTSSL,
        MQTTREBOOT,
        ALIREGION,
        ALIPRODKEY,
        ALIDEVNAME,
        ALIDEVSCRT,
        ALIHOST,
        ALISUB,
        ALIPUB,
        CLOUDMONITOR,
        CLOUDDATA,
        CLOUDGWHEART,
        CLOUDNODEHEART,
        NID,
        PNUM,
        PWR,
        CAD,
        WMODE,
        RSNUM,
        SLOT,
        PMODE,
        WTM,
        SPD,
        ADDR,
        CH,
        FEC,
        UARTFT,
        CFGTF,
        ITM,
        RTO,
        SQT,
        KEY,
        PFLAG,
        PDATE,
        SENDOK,
        UTM,
        RFTO,
        FDMODE,
        TXCH,
        LBT,
        RELAY,
        RLYSDL,
        NETID,
        LRTO,
        LORAGW,
        AID,
        PTM,
        STM,
        REPORT,
        LORAPROT,
        PROTSEL,
        RESEND,
        RELAYGID,
        RELAYRULE,
        MTU,
        DATAMODE,
        LORACSQ,
    }
    /// <summary>
    /// osUnExcuted is 0, so a new or default orderStatus starts out as not yet executed, and the
    /// other states follow as 1 through 6.
    /// </summary>
    [Flags]
    /// <summary>
    ///指令状态
    /// </summary>
    public enum orderStatus {
        osUnExcuted,
        osFailure,
        osSuccess,
        osWaitResult,       
        osRequestTimeout,   
        osERR2,             
        osOther,            
    }
    /// <summary>
    /// QueryOrder is 0 and is therefore the default, and SaveOrder is 1.
    /// </summary>
    [Flags]
    public enum orderType {        
        QueryOrder,//查询、设置命令      
        SaveOrder  //提交命令，save、factory、prg、change、bind、upgrade      
    }

    /// <summary>
    /// OTHER is 0 and is the default value, UART is 1 and Socket is 2.
    /// </summary>
    [Flags]
    public enum ConnectType
    {
        OTHER,      //独立模块串口追加前缀
        UART,       //工业模块串口直通
        Socket      //网口
    }


}

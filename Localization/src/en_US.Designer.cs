namespace Localization {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class en_US {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal en_US() {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Localization.en-US", typeof(en_US).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   为所有资源查找重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string APPID {
            get {
                return ResourceManager.GetString("APPID", resourceCulture);
            }
        }

        internal static string BASIC_SET_NODENUM {
            get {
                return ResourceManager.GetString("BASIC_SET_NODENUM", resourceCulture);
            }
        }

        internal static string BASIC_SET_OFFLINECHECK {
            get {
                return ResourceManager.GetString("BASIC_SET_OFFLINECHECK", resourceCulture);
            }
        }

        internal static string BASIC_SET_REPORTCYCLE {
            get {
                return ResourceManager.GetString("BASIC_SET_REPORTCYCLE", resourceCulture);
            }
        }

        internal static string BASIC_SET_REPORTINTERVAL {
            get {
                return ResourceManager.GetString("BASIC_SET_REPORTINTERVAL", resourceCulture);
            }
        }

        internal static string BASIC_SET_RESEND_TIME {
            get {
                return ResourceManager.GetString("BASIC_SET_RESEND_TIME", resourceCulture);
            }
        }

        internal static string BASIC_SET_WAKECYCLE {
            get {
                return ResourceManager.GetString("BASIC_SET_WAKECYCLE", resourceCulture);
            }
        }

        internal static string Ch1Ch2Set {
            get {
                return ResourceManager.GetString("Ch1Ch2Set", resourceCulture);
            }
        }

        internal static string Chanel12Msg {
            get {
                return ResourceManager.GetString("Chanel12Msg", resourceCulture);
            }
        }

        internal static string Channel {
            get {
                return ResourceManager.GetString("Channel", resourceCulture);
            }
        }

        internal static string Channel1 {
            get {
                return ResourceManager.GetString("Channel1", resourceCulture);
            }
        }

        internal static string Channel2 {
            get {
                return ResourceManager.GetString("Channel2", resourceCulture);
            }
        }

        internal static string Channelhint {
            get {
                return ResourceManager.GetString("Channelhint", resourceCulture);
            }
        }

        internal static string ChannelSelectHint {
            get {
                return ResourceManager.GetString("ChannelSelectHint", resourceCulture);
            }
        }

        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }

        internal static string CloseNet {
            get {
                return ResourceManager.GetString("CloseNet", resourceCulture);
            }
        }

        internal static string CloseSeriport {
            get {
                return ResourceManager.GetString("CloseSeriport", resourceCulture);
            }
        }

        internal static string ConfirmReStart {
            get {
                return ResourceManager.GetString("ConfirmReStart", resourceCulture);
            }
        }

        internal static string ConfirmSoftClose {
            get {
                return ResourceManager.GetString("ConfirmSoftClose", resourceCulture);
            }
        }

        internal static string ConnectNet {
            get {
                return ResourceManager.GetString("ConnectNet", resourceCulture);
            }
        }

        internal static string ControlNull {
            get {
                return ResourceManager.GetString("ControlNull", resourceCulture);
            }
        }

        internal static string CONVERSION_SET_EXTENDED_FRAMES {
            get {
                return ResourceManager.GetString("CONVERSION_SET_EXTENDED_FRAMES", resourceCulture);
            }
        }

        internal static string CONVERSION_SET_RECEIVE_ID {
            get {
                return ResourceManager.GetString("CONVERSION_SET_RECEIVE_ID", resourceCulture);
            }
        }

        internal static string CONVERSION_SET_STANDARD_FRAMES {
            get {
                return ResourceManager.GetString("CONVERSION_SET_STANDARD_FRAMES", resourceCulture);
            }
        }

        internal static string DataTimeout {
            get {
                return ResourceManager.GetString("DataTimeout", resourceCulture);
            }
        }

        internal static string DeviceID {
            get {
                return ResourceManager.GetString("DeviceID", resourceCulture);
            }
        }

        internal static string DeviceLogClose {
            get {
                return ResourceManager.GetString("DeviceLogClose", resourceCulture);
            }
        }

        internal static string DeviceLogOpen {
            get {
                return ResourceManager.GetString("DeviceLogOpen", resourceCulture);
            }
        }

        internal static string DeviceTimeNull {
            get {
                return ResourceManager.GetString("DeviceTimeNull", resourceCulture);
            }
        }

        internal static string FileSelectFilter {
            get {
                return ResourceManager.GetString("FileSelectFilter", resourceCulture);
            }
        }

        internal static string FileSelectHint {
            get {
                return ResourceManager.GetString("FileSelectHint", resourceCulture);
            }
        }

        internal static string FixedID {
            get {
                return ResourceManager.GetString("FixedID", resourceCulture);
            }
        }

        internal static string FreeTime {
            get {
                return ResourceManager.GetString("FreeTime", resourceCulture);
            }
        }

        internal static string FreeTime220 {
            get {
                return ResourceManager.GetString("FreeTime220", resourceCulture);
            }
        }

        internal static string FwUpCompleted {
            get {
                return ResourceManager.GetString("FwUpCompleted", resourceCulture);
            }
        }

        internal static string FwUPParamInfo {
            get {
                return ResourceManager.GetString("FwUPParamInfo", resourceCulture);
            }
        }

        internal static string FwUpReplyError {
            get {
                return ResourceManager.GetString("FwUpReplyError", resourceCulture);
            }
        }

        internal static string GatewayAddress {
            get {
                return ResourceManager.GetString("GatewayAddress", resourceCulture);
            }
        }

        internal static string GateWayID {
            get {
                return ResourceManager.GetString("GateWayID", resourceCulture);
            }
        }

        internal static string INFO_CH {
            get {
                return ResourceManager.GetString("INFO_CH", resourceCulture);
            }
        }

        internal static string INFO_DATARETRAN {
            get {
                return ResourceManager.GetString("INFO_DATARETRAN", resourceCulture);
            }
        }

        internal static string INFO_DESADDR {
            get {
                return ResourceManager.GetString("INFO_DESADDR", resourceCulture);
            }
        }

        internal static string INFO_FEC {
            get {
                return ResourceManager.GetString("INFO_FEC", resourceCulture);
            }
        }

        internal static string INFO_FREETIME {
            get {
                return ResourceManager.GetString("INFO_FREETIME", resourceCulture);
            }
        }

        internal static string INFO_FREETIME1 {
            get {
                return ResourceManager.GetString("INFO_FREETIME1", resourceCulture);
            }
        }

        internal static string INFO_LBT {
            get {
                return ResourceManager.GetString("INFO_LBT", resourceCulture);
            }
        }

        internal static string INFO_PROVER {
            get {
                return ResourceManager.GetString("INFO_PROVER", resourceCulture);
            }
        }

        internal static string INFO_RCVTO {
            get {
                return ResourceManager.GetString("INFO_RCVTO", resourceCulture);
            }
        }

        internal static string INFO_RCVTO1 {
            get {
                return ResourceManager.GetString("INFO_RCVTO1", resourceCulture);
            }
        }

        internal static string Info_RelayRulesNo {
            get {
                return ResourceManager.GetString("Info_RelayRulesNo", resourceCulture);
            }
        }

        internal static string INFO_SENDTO1 {
            get {
                return ResourceManager.GetString("INFO_SENDTO1", resourceCulture);
            }
        }

        internal static string INFO_SignalBad {
            get {
                return ResourceManager.GetString("INFO_SignalBad", resourceCulture);
            }
        }

        internal static string INFO_SignalBadDATA {
            get {
                return ResourceManager.GetString("INFO_SignalBadDATA", resourceCulture);
            }
        }

        internal static string INFO_SignalExcellen {
            get {
                return ResourceManager.GetString("INFO_SignalExcellen", resourceCulture);
            }
        }

        internal static string INFO_SignalExcellenDATA {
            get {
                return ResourceManager.GetString("INFO_SignalExcellenDATA", resourceCulture);
            }
        }

        internal static string INFO_SignalGood {
            get {
                return ResourceManager.GetString("INFO_SignalGood", resourceCulture);
            }
        }

        internal static string INFO_SignalGoodDATA {
            get {
                return ResourceManager.GetString("INFO_SignalGoodDATA", resourceCulture);
            }
        }

        internal static string INFO_SPSENDTO {
            get {
                return ResourceManager.GetString("INFO_SPSENDTO", resourceCulture);
            }
        }

        internal static string INFO_SPWAITTime {
            get {
                return ResourceManager.GetString("INFO_SPWAITTime", resourceCulture);
            }
        }

        internal static string INFO_WAKETIME1 {
            get {
                return ResourceManager.GetString("INFO_WAKETIME1", resourceCulture);
            }
        }

        internal static string INFO_WAKEUP {
            get {
                return ResourceManager.GetString("INFO_WAKEUP", resourceCulture);
            }
        }

        internal static string InputHex {
            get {
                return ResourceManager.GetString("InputHex", resourceCulture);
            }
        }

        internal static string INTERFACE_SET_CH1RATE {
            get {
                return ResourceManager.GetString("INTERFACE_SET_CH1RATE", resourceCulture);
            }
        }

        internal static string INTERFACE_SET_CH2RATE {
            get {
                return ResourceManager.GetString("INTERFACE_SET_CH2RATE", resourceCulture);
            }
        }

        internal static string INTERFACE_SET_GATEWAY_ADDRESS {
            get {
                return ResourceManager.GetString("INTERFACE_SET_GATEWAY_ADDRESS", resourceCulture);
            }
        }

        internal static string INTERFACE_SET_STATICIP {
            get {
                return ResourceManager.GetString("INTERFACE_SET_STATICIP", resourceCulture);
            }
        }

        internal static string INTERFACE_SET_SUBNET_MASK {
            get {
                return ResourceManager.GetString("INTERFACE_SET_SUBNET_MASK", resourceCulture);
            }
        }

        internal static string IPAddressDiagnosticHint {
            get {
                return ResourceManager.GetString("IPAddressDiagnosticHint", resourceCulture);
            }
        }

        internal static string lang_msg_Cer_Up_End {
            get {
                return ResourceManager.GetString("lang_msg_Cer_Up_End", resourceCulture);
            }
        }

        internal static string lang_msg_Cer_UP_Fail {
            get {
                return ResourceManager.GetString("lang_msg_Cer_UP_Fail", resourceCulture);
            }
        }

        internal static string lang_msg_Cer_UP_Start {
            get {
                return ResourceManager.GetString("lang_msg_Cer_UP_Start", resourceCulture);
            }
        }

        internal static string lang_msg_Cer_Up_Success {
            get {
                return ResourceManager.GetString("lang_msg_Cer_Up_Success", resourceCulture);
            }
        }

        internal static string lang_msg_Cer_Up_Timeout {
            get {
                return ResourceManager.GetString("lang_msg_Cer_Up_Timeout", resourceCulture);
            }
        }

        internal static string lang_msg_Cer_Uping {
            get {
                return ResourceManager.GetString("lang_msg_Cer_Uping", resourceCulture);
            }
        }

        internal static string lang_msg_FileName {
            get {
                return ResourceManager.GetString("lang_msg_FileName", resourceCulture);
            }
        }

        internal static string lang_msg_GateWayErr {
            get {
                return ResourceManager.GetString("lang_msg_GateWayErr", resourceCulture);
            }
        }

        internal static string lang_msg_IPnoNET {
            get {
                return ResourceManager.GetString("lang_msg_IPnoNET", resourceCulture);
            }
        }

        internal static string lang_msg_Log_Export_End {
            get {
                return ResourceManager.GetString("lang_msg_Log_Export_End", resourceCulture);
            }
        }

        internal static string lang_msg_Log_Export_Fail {
            get {
                return ResourceManager.GetString("lang_msg_Log_Export_Fail", resourceCulture);
            }
        }

        internal static string lang_msg_Log_Export_Start {
            get {
                return ResourceManager.GetString("lang_msg_Log_Export_Start", resourceCulture);
            }
        }

        internal static string lang_msg_Log_Export_Success {
            get {
                return ResourceManager.GetString("lang_msg_Log_Export_Success", resourceCulture);
            }
        }

        internal static string lang_msg_Log_Export_Timeout {
            get {
                return ResourceManager.GetString("lang_msg_Log_Export_Timeout", resourceCulture);
            }
        }

        internal static string lang_msg_Log_Exporting {
            get {
                return ResourceManager.GetString("lang_msg_Log_Exporting", resourceCulture);
            }
        }

        internal static string lang_msg_null {
            get {
                return ResourceManager.GetString("lang_msg_null", resourceCulture);
            }
        }

        internal static string lang_msg_nullIPorMAC {
            get {
                return ResourceManager.GetString("lang_msg_nullIPorMAC", resourceCulture);
            }
        }

        internal static string lang_msg_octetNo {
            get {
                return ResourceManager.GetString("lang_msg_octetNo", resourceCulture);
            }
        }

        internal static string lang_msg_searchDe {
            get {
                return ResourceManager.GetString("lang_msg_searchDe", resourceCulture);
            }
        }

        internal static string lang_msg_SearchDevErr {
            get {
                return ResourceManager.GetString("lang_msg_SearchDevErr", resourceCulture);
            }
        }

        internal static string lang_msg_searchUpDe {
            get {
                return ResourceManager.GetString("lang_msg_searchUpDe", resourceCulture);
            }
        }

        internal static string lang_msg_selectBin {
            get {
                return ResourceManager.GetString("lang_msg_selectBin", resourceCulture);
            }
        }

        internal static string lang_msg_SelectDevErr {
            get {
                return ResourceManager.GetString("lang_msg_SelectDevErr", resourceCulture);
            }
        }

        internal static string lang_msg_selectERR {
            get {
                return ResourceManager.GetString("lang_msg_selectERR", resourceCulture);
            }
        }

        internal static string lang_msg_SendUpRequest {
            get {
                return ResourceManager.GetString("lang_msg_SendUpRequest", resourceCulture);
            }
        }

        internal static string lang_msg_startWithErr {
            get {
                return ResourceManager.GetString("lang_msg_startWithErr", resourceCulture);
            }
        }

        internal static string lang_msg_staticIPErr {
            get {
                return ResourceManager.GetString("lang_msg_staticIPErr", resourceCulture);
            }
        }

        internal static string lang_msg_SubnetErr {
            get {
                return ResourceManager.GetString("lang_msg_SubnetErr", resourceCulture);
            }
        }

        internal static string lang_msg_Up_Start {
            get {
                return ResourceManager.GetString("lang_msg_Up_Start", resourceCulture);
            }
        }

        internal static string lang_msg_UpEnd {
            get {
                return ResourceManager.GetString("lang_msg_UpEnd", resourceCulture);
            }
        }

        internal static string lang_msg_UpFail {
            get {
                return ResourceManager.GetString("lang_msg_UpFail", resourceCulture);
            }
        }

        internal static string lang_msg_UpFileNotExist {
            get {
                return ResourceManager.GetString("lang_msg_UpFileNotExist", resourceCulture);
            }
        }

        internal static string lang_msg_Uping {
            get {
                return ResourceManager.GetString("lang_msg_Uping", resourceCulture);
            }
        }

        internal static string lang_msg_UpSuccess {
            get {
                return ResourceManager.GetString("lang_msg_UpSuccess", resourceCulture);
            }
        }

        internal static string lang_msg_UpTimeout {
            get {
                return ResourceManager.GetString("lang_msg_UpTimeout", resourceCulture);
            }
        }

        internal static string LowData {
            get {
                return ResourceManager.GetString("LowData", resourceCulture);
            }
        }

        internal static string LRwakeidleTime {
            get {
                return ResourceManager.GetString("LRwakeidleTime", resourceCulture);
            }
        }

        internal static string ModuleStaticIP {
            get {
                return ResourceManager.GetString("ModuleStaticIP", resourceCulture);
            }
        }

        internal static string MqttAccount {
            get {
                return ResourceManager.GetString("MqttAccount", resourceCulture);
            }
        }

        internal static string MqttDeviceID {
            get {
                return ResourceManager.GetString("MqttDeviceID", resourceCulture);
            }
        }

        internal static string MqttPwd {
            get {
                return ResourceManager.GetString("MqttPwd", resourceCulture);
            }
        }

        internal static string MQTTReg {
            get {
                return ResourceManager.GetString("MQTTReg", resourceCulture);
            }
        }

        internal static string MSG_CHECKED_FAILED {
            get {
                return ResourceManager.GetString("MSG_CHECKED_FAILED", resourceCulture);
            }
        }

        internal static string MSG_DATA_LENGTH {
            get {
                return ResourceManager.GetString("MSG_DATA_LENGTH", resourceCulture);
            }
        }

        internal static string MSG_EVEN {
            get {
                return ResourceManager.GetString("MSG_EVEN", resourceCulture);
            }
        }

        internal static string MSG_FWUP_FILE_NOT_EXISt {
            get {
                return ResourceManager.GetString("MSG_FWUP_FILE_NOT_EXISt", resourceCulture);
            }
        }

        internal static string MSG_FWUP_FILE_OPEN_FAILED {
            get {
                return ResourceManager.GetString("MSG_FWUP_FILE_OPEN_FAILED", resourceCulture);
            }
        }

        internal static string MSG_InputRange {
            get {
                return ResourceManager.GetString("MSG_InputRange", resourceCulture);
            }
        }

        internal static string MSG_LACK_ENVI {
            get {
                return ResourceManager.GetString("MSG_LACK_ENVI", resourceCulture);
            }
        }

        internal static string MSG_MODULE_DETECTED_FAILED {
            get {
                return ResourceManager.GetString("MSG_MODULE_DETECTED_FAILED", resourceCulture);
            }
        }

        internal static string MSG_NODE_NUM {
            get {
                return ResourceManager.GetString("MSG_NODE_NUM", resourceCulture);
            }
        }

        internal static string MSG_NUM_lET {
            get {
                return ResourceManager.GetString("MSG_NUM_lET", resourceCulture);
            }
        }

        internal static string MSG_REPORT_SLOT {
            get {
                return ResourceManager.GetString("MSG_REPORT_SLOT", resourceCulture);
            }
        }

        internal static string MSG_REPOWER {
            get {
                return ResourceManager.GetString("MSG_REPOWER", resourceCulture);
            }
        }

        internal static string MSG_SOFT_PARAM_FAILED {
            get {
                return ResourceManager.GetString("MSG_SOFT_PARAM_FAILED", resourceCulture);
            }
        }

        internal static string MSG_UNRECOGNIZED_MODULES {
            get {
                return ResourceManager.GetString("MSG_UNRECOGNIZED_MODULES", resourceCulture);
            }
        }

        internal static string MSG_UPGRADE_INTERRUPT {
            get {
                return ResourceManager.GetString("MSG_UPGRADE_INTERRUPT", resourceCulture);
            }
        }

        internal static string MSG_UPGRADE_SUCCESS {
            get {
                return ResourceManager.GetString("MSG_UPGRADE_SUCCESS", resourceCulture);
            }
        }

        internal static string MSG_WAKEUP_CYCLE {
            get {
                return ResourceManager.GetString("MSG_WAKEUP_CYCLE", resourceCulture);
            }
        }

        internal static string Net {
            get {
                return ResourceManager.GetString("Net", resourceCulture);
            }
        }

        internal static string NoDataTimeoutRestart {
            get {
                return ResourceManager.GetString("NoDataTimeoutRestart", resourceCulture);
            }
        }

        internal static string NodeReportClose {
            get {
                return ResourceManager.GetString("NodeReportClose", resourceCulture);
            }
        }

        internal static string NodeReportHint {
            get {
                return ResourceManager.GetString("NodeReportHint", resourceCulture);
            }
        }

        internal static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }

        internal static string OpenedSerial {
            get {
                return ResourceManager.GetString("OpenedSerial", resourceCulture);
            }
        }

        internal static string ParamsNoRead {
            get {
                return ResourceManager.GetString("ParamsNoRead", resourceCulture);
            }
        }

        internal static string PNum {
            get {
                return ResourceManager.GetString("PNum", resourceCulture);
            }
        }

        internal static string Power {
            get {
                return ResourceManager.GetString("Power", resourceCulture);
            }
        }

        internal static string Power1 {
            get {
                return ResourceManager.GetString("Power1", resourceCulture);
            }
        }

        internal static string Power2 {
            get {
                return ResourceManager.GetString("Power2", resourceCulture);
            }
        }

        internal static string Publish_SubcribeTopic {
            get {
                return ResourceManager.GetString("Publish-SubcribeTopic", resourceCulture);
            }
        }

        internal static string Rate {
            get {
                return ResourceManager.GetString("Rate", resourceCulture);
            }
        }

        internal static string Rate1 {
            get {
                return ResourceManager.GetString("Rate1", resourceCulture);
            }
        }

        internal static string Rate2 {
            get {
                return ResourceManager.GetString("Rate2", resourceCulture);
            }
        }

        internal static string RcTimeOut {
            get {
                return ResourceManager.GetString("RcTimeOut", resourceCulture);
            }
        }

        internal static string Receive_SubscribeTopic {
            get {
                return ResourceManager.GetString("Receive-SubscribeTopic", resourceCulture);
            }
        }

        internal static string RelayGroupNum {
            get {
                return ResourceManager.GetString("RelayGroupNum", resourceCulture);
            }
        }

        internal static string RelayRules {
            get {
                return ResourceManager.GetString("RelayRules", resourceCulture);
            }
        }

        internal static string RelaySendDelay {
            get {
                return ResourceManager.GetString("RelaySendDelay", resourceCulture);
            }
        }

        internal static string RepeatInterval {
            get {
                return ResourceManager.GetString("RepeatInterval", resourceCulture);
            }
        }

        internal static string RepeatNo {
            get {
                return ResourceManager.GetString("RepeatNo", resourceCulture);
            }
        }

        internal static string RestoreFactoryHint {
            get {
                return ResourceManager.GetString("RestoreFactoryHint", resourceCulture);
            }
        }

        internal static string RFTimeoutRestart {
            get {
                return ResourceManager.GetString("RFTimeoutRestart", resourceCulture);
            }
        }

        internal static string SaveCurrentParams {
            get {
                return ResourceManager.GetString("SaveCurrentParams", resourceCulture);
            }
        }

        internal static string SaveSuc {
            get {
                return ResourceManager.GetString("SaveSuc", resourceCulture);
            }
        }

        internal static string SelectFileNull {
            get {
                return ResourceManager.GetString("SelectFileNull", resourceCulture);
            }
        }

        internal static string SelectParamPath {
            get {
                return ResourceManager.GetString("SelectParamPath", resourceCulture);
            }
        }

        internal static string SendTimeout {
            get {
                return ResourceManager.GetString("SendTimeout", resourceCulture);
            }
        }

        internal static string SendWaitTime {
            get {
                return ResourceManager.GetString("SendWaitTime", resourceCulture);
            }
        }

        internal static string SerialCloseOrFile {
            get {
                return ResourceManager.GetString("SerialCloseOrFile", resourceCulture);
            }
        }

        internal static string SerialNotOpen {
            get {
                return ResourceManager.GetString("SerialNotOpen", resourceCulture);
            }
        }

        internal static string SerialParamNull {
            get {
                return ResourceManager.GetString("SerialParamNull", resourceCulture);
            }
        }

        internal static string SerialPort {
            get {
                return ResourceManager.GetString("SerialPort", resourceCulture);
            }
        }

        internal static string SerialPortClose {
            get {
                return ResourceManager.GetString("SerialPortClose", resourceCulture);
            }
        }

        internal static string SerialPortOpen {
            get {
                return ResourceManager.GetString("SerialPortOpen", resourceCulture);
            }
        }

        internal static string SerialReOpen {
            get {
                return ResourceManager.GetString("SerialReOpen", resourceCulture);
            }
        }

        internal static string SERVER_SET_ALI_AREA {
            get {
                return ResourceManager.GetString("SERVER_SET_ALI_AREA", resourceCulture);
            }
        }

        internal static string SERVER_SET_ALI_DEVICE_NAME {
            get {
                return ResourceManager.GetString("SERVER_SET_ALI_DEVICE_NAME", resourceCulture);
            }
        }

        internal static string SERVER_SET_ALI_DEVICE_PASSWORD {
            get {
                return ResourceManager.GetString("SERVER_SET_ALI_DEVICE_PASSWORD", resourceCulture);
            }
        }

        internal static string SERVER_SET_ALI_MQTT_HOST {
            get {
                return ResourceManager.GetString("SERVER_SET_ALI_MQTT_HOST", resourceCulture);
            }
        }

        internal static string SERVER_SET_ALI_PRODUCT_KEY {
            get {
                return ResourceManager.GetString("SERVER_SET_ALI_PRODUCT_KEY", resourceCulture);
            }
        }

        internal static string SERVER_SET_ALI_PUBTOPIC {
            get {
                return ResourceManager.GetString("SERVER_SET_ALI_PUBTOPIC", resourceCulture);
            }
        }

        internal static string SERVER_SET_ALI_SUBTOPIC {
            get {
                return ResourceManager.GetString("SERVER_SET_ALI_SUBTOPIC", resourceCulture);
            }
        }

        internal static string SERVER_SET_MQTT_CLIENT_ID {
            get {
                return ResourceManager.GetString("SERVER_SET_MQTT_CLIENT_ID", resourceCulture);
            }
        }

        internal static string SERVER_SET_MQTT_PASSWORD {
            get {
                return ResourceManager.GetString("SERVER_SET_MQTT_PASSWORD", resourceCulture);
            }
        }

        internal static string SERVER_SET_MQTT_PUBTOPIC {
            get {
                return ResourceManager.GetString("SERVER_SET_MQTT_PUBTOPIC", resourceCulture);
            }
        }

        internal static string SERVER_SET_MQTT_SERVER_IP {
            get {
                return ResourceManager.GetString("SERVER_SET_MQTT_SERVER_IP", resourceCulture);
            }
        }

        internal static string SERVER_SET_MQTT_SERVER_PORT {
            get {
                return ResourceManager.GetString("SERVER_SET_MQTT_SERVER_PORT", resourceCulture);
            }
        }

        internal static string SERVER_SET_MQTT_SUBTOPIC {
            get {
                return ResourceManager.GetString("SERVER_SET_MQTT_SUBTOPIC", resourceCulture);
            }
        }

        internal static string SERVER_SET_MQTT_USERNAME {
            get {
                return ResourceManager.GetString("SERVER_SET_MQTT_USERNAME", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCK_NO_DATA_RESTART_TIMEOUT {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCK_NO_DATA_RESTART_TIMEOUT", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKA_HEART_PACK_CONTENT {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKA_HEART_PACK_CONTENT", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKA_LOCAL_PORT {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKA_LOCAL_PORT", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKA_NO_DATA_RECONNECT_TIMEOUT {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKA_NO_DATA_RECONNECT_TIMEOUT", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKA_PACK_INTERVAL {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKA_PACK_INTERVAL", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKA_REG_PACK_CONTENT {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKA_REG_PACK_CONTENT", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKA_SERVER_IP {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKA_SERVER_IP", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKA_SERVER_PORT {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKA_SERVER_PORT", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKB_HEART_PACK_CONTENT {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKB_HEART_PACK_CONTENT", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKB_LOCAL_PORT {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKB_LOCAL_PORT", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKB_NO_DATA_RECONNECT_TIMEOUT {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKB_NO_DATA_RECONNECT_TIMEOUT", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKB_NO_DATA_RESTART_TIMEOUT {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKB_NO_DATA_RESTART_TIMEOUT", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKB_PACK_INTERVAL {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKB_PACK_INTERVAL", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKB_REG_PACK_CONTENT {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKB_REG_PACK_CONTENT", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKB_SERVER_IP {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKB_SERVER_IP", resourceCulture);
            }
        }

        internal static string SERVER_SET_SOCKB_SERVER_PORT {
            get {
                return ResourceManager.GetString("SERVER_SET_SOCKB_SERVER_PORT", resourceCulture);
            }
        }

        internal static string ServerIpAddress {
            get {
                return ResourceManager.GetString("ServerIpAddress", resourceCulture);
            }
        }

        internal static string ServerPort {
            get {
                return ResourceManager.GetString("ServerPort", resourceCulture);
            }
        }

        internal static string SET_CONNECT_TYPE {
            get {
                return ResourceManager.GetString("SET_CONNECT_TYPE", resourceCulture);
            }
        }

        internal static string SetFail {
            get {
                return ResourceManager.GetString("SetFail", resourceCulture);
            }
        }

        internal static string SetSuc {
            get {
                return ResourceManager.GetString("SetSuc", resourceCulture);
            }
        }

        internal static string SpByteInterval {
            get {
                return ResourceManager.GetString("SpByteInterval", resourceCulture);
            }
        }

        internal static string Specify_ID {
            get {
                return ResourceManager.GetString("Specify ID", resourceCulture);
            }
        }

        internal static string SPWaitTime {
            get {
                return ResourceManager.GetString("SPWaitTime", resourceCulture);
            }
        }

        internal static string STATUS_CommErr {
            get {
                return ResourceManager.GetString("STATUS_CommErr", resourceCulture);
            }
        }

        internal static string STATUS_Fail {
            get {
                return ResourceManager.GetString("STATUS_Fail", resourceCulture);
            }
        }

        internal static string STATUS_NoStart {
            get {
                return ResourceManager.GetString("STATUS_NoStart", resourceCulture);
            }
        }

        internal static string STATUS_Retry {
            get {
                return ResourceManager.GetString("STATUS_Retry", resourceCulture);
            }
        }

        internal static string STATUS_Success {
            get {
                return ResourceManager.GetString("STATUS_Success", resourceCulture);
            }
        }

        internal static string STATUS_Wait {
            get {
                return ResourceManager.GetString("STATUS_Wait", resourceCulture);
            }
        }

        internal static string SubnetMask {
            get {
                return ResourceManager.GetString("SubnetMask", resourceCulture);
            }
        }

        internal static string TaAddress {
            get {
                return ResourceManager.GetString("TaAddress", resourceCulture);
            }
        }

        internal static string ToolTipReportCycle {
            get {
                return ResourceManager.GetString("ToolTipReportCycle", resourceCulture);
            }
        }

        internal static string ToolTipResendTime {
            get {
                return ResourceManager.GetString("ToolTipResendTime", resourceCulture);
            }
        }

        internal static string QUAVITEC_GATEWAY_CLOUD_HEARTED_CYCLE {
            get {
                return ResourceManager.GetString("QUAVITEC_GATEWAY_CLOUD_HEARTED_CYCLE", resourceCulture);
            }
        }

        internal static string QUAVITEC_NODE_CLOUD_HEARTED_CYCLE {
            get {
                return ResourceManager.GetString("QUAVITEC_NODE_CLOUD_HEARTED_CYCLE", resourceCulture);
            }
        }

        internal static string WaitReplyTime {
            get {
                return ResourceManager.GetString("WaitReplyTime", resourceCulture);
            }
        }

        internal static string WakeupData {
            get {
                return ResourceManager.GetString("WakeupData", resourceCulture);
            }
        }

        internal static string WakeupInterval {
            get {
                return ResourceManager.GetString("WakeupInterval", resourceCulture);
            }
        }

        internal static string WakeupTime {
            get {
                return ResourceManager.GetString("WakeupTime", resourceCulture);
            }
        }
    }
}

/*
 * Lets the user find devices by UDP broadcast, pick one, read its network settings and write new
 * ones. The search button fills the static device list and a DataTable bound to the grid. A left
 * click on a row opens a connector and queries that device's network parameters, and the set
 * button sends new parameters followed by a reset command. Every command is a JSON object framed
 * on both sides by the same marker string and exchanged through SendWaitRecv. The chosen device is
 * kept in the static currentDev, which ConnectNet later uses, so a caller shows the form, checks
 * for an OK result, then calls ConnectNet.
 */
namespace ContentCore.Communication
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Net;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Abstracts;
    using Events;
    using Localization;
    using Models;
    using Newtonsoft.Json;
    using Util;

    public class NetConnectForm : Form
    {
        #region members
        private ISimpleLogger logger;
        private IBroadcastManager broadcastManager;
        private IUdpSocketDeviceManager udpSocketDeviceManager;
        /// <summary>
        /// Guards the static device list while discovery callbacks, which run on pool threads, add
        /// entries to it.
        /// </summary>
        private readonly object LocalDevicesLocker = new object();
        /// <summary>
        /// These credentials go into every GETPARA and SETPARA command. Being static, they are
        /// shared by every instance of the form.
        /// </summary>
        public static string username = "admin";
        public static string pwd = "admin";

        private IContainer components;
        private Panel panel_Bottom;
        private DataGridView dgv_devices;
        private Button btn_SelectDev;
        private Button btn_SearchDev;
        private GroupBox grpBasicSet;
        private Button btnSet;
        private TextBox txtGateWay;
        private TextBox txtMask;
        private TextBox txtStaticIP;
        private Label lblGateWay;
        private Label lblMask;
        private Label lblStaticIP;
        private ComboBox cmbIpType;
        private Label lblIPType;
        private DataGridViewTextBoxColumn deviceIP;
        private DataGridViewTextBoxColumn DeviceName;
        private DataGridViewTextBoxColumn MacAddr;
        private DataGridViewTextBoxColumn Version;
        private DataGridViewButtonColumn colNetCard;

        #endregion members

        public NetConnectForm(ISimpleLogger logger, IBroadcastManager broadcastManager,IUdpSocketDeviceManager udpSocketDeviceManager)
        {
            InitializeComponent();            
            this.logger = logger;
            this.broadcastManager = broadcastManager;
            this.udpSocketDeviceManager = udpSocketDeviceManager;

            // The device list is static, and it is replaced with a new empty list each time a form
            // is built.
            lisDevices = new List<DiscoveredDevice>();
            // The column names match the DataPropertyName of the grid columns made in
            // InitializeComponent, so each table field shows in its designed column.
            dtDevice.Columns.Add(new DataColumn("deviceIP"));
            dtDevice.Columns.Add(new DataColumn("DeviceName"));
            dtDevice.Columns.Add(new DataColumn("MacAddr"));
            dtDevice.Columns.Add(new DataColumn("Version"));
            dgv_devices.DataSource = dtDevice;
        }
        /// <summary>
        /// Shared across instances. The search fills it, and the row handlers read it to match grid
        /// rows back to full device records.
        /// </summary>
        public static List<DiscoveredDevice> lisDevices;
        /// <summary>
        /// Set by a row click or by the select button. ConnectNet reads its fields, so it must be
        /// non-null before that call.
        /// </summary>
        public static DiscoveredDevice currentDev = null;
        private bool isSearch = false;
        private readonly DataTable dtDevice = new DataTable();
        public void ConnectNet()
        {
            // Unlike the row-click query, which sends to the broadcast address, this connector
            // targets the device's own IP and port. It throws if currentDev is still null.
            udpSocketDeviceManager.InitConnector(IPAddress.Parse(currentDev.LocalIP), IPAndPortHelper.GetFirstAvailablePort(10000), IPAddress.Parse(currentDev.IP), currentDev.DevPort);
            ConnectConfig.Instance.Type = ConnectType.Socket;
            logger.Trace(LanguageManager.Instance.getLocaltionStr("ConnectNet"), TraceType.Info);
        }
        public void CloseNet()
        {
            // Disposes the connector and sets the connection type back to OTHER. The row-click
            // handler calls this before it opens a new connector.
            udpSocketDeviceManager.CloseConnector();
            ConnectConfig.Instance.Type = ConnectType.OTHER;
        }
        private async void btn_SearchDev_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one search runs at a time, and a second click during a search returns at
                // once. Both the normal path and the catch clear the flag again.
                if (isSearch)
                    return;
                else isSearch = true;

                // Old results are dropped first, so the grid shows only replies to this search and
                // currentDev no longer points at an entry from the old list.
                currentDev = null;
                lisDevices.Clear();
                dtDevice.Rows.Clear();

                using CancellationTokenSource cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromMilliseconds(5000));
                // The token cancels the search after 5000 ms. Replies are received on the port
                // returned here.
                int recvPort = IPAndPortHelper.GetFirstAvailablePort(5000);
                SearchCmd searchCmd = new SearchCmd()
                {
                    Ver = "1.0",
                    SearchMsg = "SEARCH",
                    DevType = "LORA"
                };
                // Replies come back framed by the same marker, which is why the other handlers
                // strip every copy of it before parsing the JSON.
                string data = "FENRINIX1566" + JsonConvert.SerializeObject(searchCmd) + "FENRINIX1566";


                // Each discovered device is passed to AddSearchedDevice. Awaiting here keeps
                // isSearch true until StartSearch has finished.
                await broadcastManager.StartSearch(cancellationTokenSource.Token, AddSearchedDevice, data, recvPort);

                isSearch = false;
            }
            catch (Exception ex)
            {
                isSearch = false;
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("lang_msg_SearchDevErr"), ex.Message), TraceType.Error);
            }
        }
        /// <summary>
        /// Returns a task run on the thread pool. The lock stops callbacks on different threads
        /// from adding to the shared list at the same moment. The grid row is queued separately, so
        /// for a short time the list can hold a device that the grid doesn't show yet.
        /// </summary>
        private Task AddSearchedDevice(DiscoveredDevice device)
        {
            return Task.Run(() =>
            {
                lock (LocalDevicesLocker)
                {
                    lisDevices.Add(device);

                    Trace.WriteLine(DateTime.Now.ToString());

                    // The table is bound to the grid, so it is changed on the UI thread.
                    this.BeginInvoke((MethodInvoker)delegate ()
                    {
                        dtDevice.Rows.Add(device.IP, device.DevName, device.MAC, device.UserVersion);
                        dgv_devices.Refresh();
                    });
                }
            });
        }
        private void btn_SelectDev_Click(object sender, EventArgs e)
        {
            try
            {
                // When no row is selected there is nothing to do, and the form stays open.
                if (dgv_devices.CurrentRow == null)
                    return;
                var index = dgv_devices.CurrentRow.Index;
                string devIp = dgv_devices.Rows[index].Cells["deviceIP"].Value.ToString();
                string devName = dgv_devices.Rows[index].Cells["DeviceName"].Value.ToString();
                string devMac = dgv_devices.Rows[index].Cells["MacAddr"].Value.ToString();
                // The grid row is matched back to its full record by IP, name and MAC together,
                // and the first match wins. If nothing matches, the form stays open and currentDev
                // is null.
                currentDev = lisDevices.Find(tx => tx.IP == devIp && tx.DevName == devName && tx.MAC == devMac);
                
                if(currentDev != null)
                {
                    // OK tells the caller that currentDev now holds the chosen device.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("lang_msg_SelectDevErr"), ex.Message), TraceType.Error);
            }
        }
        private async void dgv_devices_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only left clicks on data rows are handled, which skips the header row at index
                // -1. The button column is left to CellContentClick.
                if (e.Button == MouseButtons.Left && e.RowIndex >= 0)
                {
                    if (dgv_devices.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                        return;
                    string mac = dgv_devices.Rows[e.RowIndex].Cells["MacAddr"].Value.ToString();
                    string devip = dgv_devices.Rows[e.RowIndex].Cells["deviceIP"].Value.ToString();
                    // The row is matched by MAC and IP only. A match also replaces currentDev, so
                    // a later ConnectNet uses this device.
                    currentDev = lisDevices.Find(tx => (tx.MAC == mac && tx.IP == devip));
                    if (currentDev != null)
                    {
                        this.txtGateWay.Text = "";
                        this.txtMask.Text = "";
                        this.txtStaticIP.Text = "";
                        // The old connector is disposed before a new one replaces the static
                        // Connector.
                        CloseNet();

                        // The query goes to the broadcast address on the device's port rather than
                        // to the device's IP. The MAC field in the command is what names the
                        // device.
                        udpSocketDeviceManager.InitConnector(IPAddress.Parse(currentDev.LocalIP), IPAndPortHelper.GetFirstAvailablePort(10000), IPAddress.Broadcast, currentDev.DevPort);

                        CommonCmd NetDev = new CommonCmd()
                        {
                            Ver = "1.0",
                            Msg = "GETPARA",
                            ParamType = "JSON",
                            Cmd = "NETDEV",
                            User = username,
                            Pwd = pwd,
                            Mac = mac
                        };
                        string netStr = "FENRINIX1566" + JsonConvert.SerializeObject(NetDev) + "FENRINIX1566";

                        // Each try waits up to 3 s, for up to 3 tries. If every try fails the
                        // result is null, the decoding below throws, and the catch only logs the
                        // message.
                        byte[] recvData = await udpSocketDeviceManager.SendWaitRecv(System.Text.Encoding.UTF8.GetBytes(netStr), TimeSpan.FromSeconds(3), 3);
                        var cmd = JsonConvert.DeserializeObject<QueryACKCmd>(System.Text.Encoding.UTF8.GetString(recvData, 0, recvData.Length).Replace("FENRINIX1566", ""));

                        // Err 0 means success. Any other value leaves the fields empty, as they
                        // were cleared above.
                        if (cmd.Err == 0)
                        {
                            // Combo index 1 stands for DHCP and index 0 for static. btnSet_Click
                            // uses the same mapping when it builds the set command.
                            if (cmd.Cmd.IpType == "DHCP")
                                cmbIpType.SelectedIndex = 1;
                            else
                                cmbIpType.SelectedIndex = 0;

                            this.txtStaticIP.Text = cmd.Cmd.Ip;
                            this.txtGateWay.Text = cmd.Cmd.GateWay;
                            this.txtMask.Text = cmd.Cmd.SubMask;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Trace(ex.Message, TraceType.Error);
            }
        }
        /// <summary>
        /// Returns true when IPAddress.Parse accepts the text. Parse also accepts short forms, so
        /// for example "10.1" passes and is read as 10.0.0.1.
        /// </summary>
        private bool isIP(string strIpaddress)
        {
            bool Flag = true;//定义返回

            try
            {
                IPAddress.Parse(strIpaddress);
            }
            catch
            {
                Flag = false;
            }

            return Flag;
        }
        /// <summary>
        /// Validates the three fields and then sends SETPARA for the selected row's MAC. If the
        /// device answers with Err 0, a RESET command follows and all search results are cleared,
        /// so the user has to search again.
        /// </summary>
        private async void btnSet_Click(object sender, EventArgs e)
        {
            if (dgv_devices.CurrentRow == null)
                return;

            // The checks run in a fixed order and stop at the first failure. Only the field that
            // failed is cleared.
            if(this.txtGateWay.Text=="" || this.txtMask.Text == "" || this.txtStaticIP.Text == "")
            {
                MessageBox.Show(LanguageManager.Instance.getLocaltionStr("lang_msg_null"));
                return;
            }
            if(!isIP(this.txtStaticIP.Text))
            {
                MessageBox.Show(LanguageManager.Instance.getLocaltionStr("lang_msg_staticIPErr"));
                this.txtStaticIP.Text = "";
                return;
            }
            if (!isIP(this.txtGateWay.Text))
            {
                MessageBox.Show(LanguageManager.Instance.getLocaltionStr("lang_msg_GateWayErr"));
                this.txtGateWay.Text = "";
                return;
            }
            if (!isIP(this.txtMask.Text))
            {
                MessageBox.Show(LanguageManager.Instance.getLocaltionStr("lang_msg_SubnetErr"));
                this.txtMask.Text = "";
                return;
            }
            try
            {
                // The button is disabled during the exchange so a second click can't start another
                // set. Both the normal path and the catch enable it again.
                btnSet.Enabled = false;
                // The command goes through the connector opened last, which is normally the one
                // from the row click. The current row only supplies the MAC, and the IP used to
                // check that the device is still listed.
                string mac = dgv_devices.Rows[dgv_devices.CurrentRow.Index].Cells["MacAddr"].Value.ToString();
                string devip = dgv_devices.Rows[dgv_devices.CurrentRow.Index].Cells["deviceIP"].Value.ToString();
                if (lisDevices.Find(tx => (tx.MAC == mac && tx.IP == devip)) != null)
                {
                    // IpType follows the combo box: index 0 sends STATIC and any other index sends
                    // DHCP. The IP, mask and gateway are sent in both cases.
                    SetCmd NetDev = new SetCmd()
                    {
                        Ver = "1.0",
                        SetMsg = "SETPARA",
                        ParamType = "JSON",
                        CmdSet = new CMDset()
                        {
                            CmdType = "NETDEV",
                            IpType = cmbIpType.SelectedIndex == 0 ? "STATIC" : "DHCP",
                            Ip = this.txtStaticIP.Text,
                            SubMask = this.txtMask.Text,
                            GateWay = this.txtGateWay.Text
                        },
                        User = username,
                        Pwd = pwd,
                        Mac = mac
                    };
                    string netStr = "FENRINIX1566" + JsonConvert.SerializeObject(NetDev) + "FENRINIX1566";

                    byte[] recvData = await udpSocketDeviceManager.SendWaitRecv(System.Text.Encoding.UTF8.GetBytes(netStr), TimeSpan.FromSeconds(3), 3);
                    var cmd = JsonConvert.DeserializeObject<ACKCmd>(System.Text.Encoding.UTF8.GetString(recvData, 0, recvData.Length).Replace("FENRINIX1566", ""));
                    
                    if (cmd.Err == 0)
                    {
                        MessageBox.Show("参数设置成功！");

                        // currentDev takes the new address before the reset is sent.
                        currentDev.IP = txtStaticIP.Text;
                        SingleCmd reset = new SingleCmd()
                        {
                            Ver = "1.0",
                            Msg = "SETPARA",
                            ParamType = "JSON",
                            Cmd = new CmdType()
                            {
                                CMDType = "RESET"
                            },
                            User = username,
                            Pwd = pwd,
                            Mac = mac
                        };

                        string str = "FENRINIX1566" + JsonConvert.SerializeObject(reset) + "FENRINIX1566";
                        recvData = await udpSocketDeviceManager.SendWaitRecv(System.Text.Encoding.UTF8.GetBytes(str), TimeSpan.FromSeconds(3), 3);
                        cmd = JsonConvert.DeserializeObject<ACKCmd>(System.Text.Encoding.UTF8.GetString(recvData, 0, recvData.Length).Replace("FENRINIX1566", ""));

                        // After the reset the listed entries no longer match the device, so the
                        // list and grid are cleared and currentDev is dropped. A new search is
                        // needed to see the device again.
                        currentDev = null;
                        lisDevices.Clear();
                        dtDevice.Rows.Clear();
                    }
                }
                btnSet.Enabled = true;
            }
            catch
            {
                MessageBox.Show("参数设置失败！");
                btnSet.Enabled = true;
            }
        }
        /// <summary>
        /// Only static mode (index 0) lets the user edit the address, mask and gateway. The values
        /// stay in the boxes while they are disabled.
        /// </summary>
        private void cmbIpType_SelectedIndexChanged(object sender,EventArgs e)
        {
            if(cmbIpType.SelectedIndex == 0)
            {
                this.txtStaticIP.Enabled = true;
                this.txtMask.Enabled = true;
                this.txtGateWay.Enabled = true;
            }
            else
            {
                this.txtStaticIP.Enabled = false;
                this.txtMask.Enabled = false;
                this.txtGateWay.Enabled = false;
            }
        }
        /// <summary>
        /// A click on the button column opens that row's address in a browser. Clicks on other
        /// cells do nothing here.
        /// </summary>
        private void dgv_devices_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewColumn column = dgv_devices.Columns[e.ColumnIndex];
                string devip = dgv_devices.Rows[e.RowIndex].Cells["deviceIP"].Value.ToString();
                if (column is DataGridViewButtonColumn)//设备网页
                {
                    this.openDefaultBrowser($"http://{devip}");
                }
            }
        }
        /// <summary>
        /// Adds a scheme when none is present and returns silently if the result isn't an absolute
        /// URI. With UseShellExecute set, the shell opens the address in the default handler for
        /// http.
        /// </summary>
        private void openDefaultBrowser(string url)
        {
            // Any string that contains "http" anywhere is taken as already having a scheme.
            if (!url.Contains("http"))
                url = "http://" + url;
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
                return;
            ProcessStartInfo startInfo = new ProcessStartInfo(uri.AbsoluteUri)
            {
                UseShellExecute = true
            };
            Process.Start(startInfo);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and wires their events. Texts, sizes and positions come from the
        /// form's resources through ApplyResources. The handlers treat combo index 0 as static and
        /// index 1 as DHCP, so the order in which the two resource items are added matters.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NetConnectForm));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.panel_Bottom = new Panel();
            this.btn_SelectDev = new Button();
            this.btn_SearchDev = new Button();
            this.dgv_devices = new DataGridView();
            this.grpBasicSet = new GroupBox();
            this.btnSet = new Button();
            this.txtGateWay = new TextBox();
            this.txtMask = new TextBox();
            this.txtStaticIP = new TextBox();
            this.lblGateWay = new Label();
            this.lblMask = new Label();
            this.lblStaticIP = new Label();
            this.cmbIpType = new ComboBox();
            this.lblIPType = new Label();
            this.deviceIP = new DataGridViewTextBoxColumn();
            this.DeviceName = new DataGridViewTextBoxColumn();
            this.MacAddr = new DataGridViewTextBoxColumn();
            this.Version = new DataGridViewTextBoxColumn();
            this.colNetCard = new DataGridViewButtonColumn();
            this.panel_Bottom.SuspendLayout();
            ((ISupportInitialize)this.dgv_devices).BeginInit();
            this.grpBasicSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_SelectDev);
            this.panel_Bottom.Controls.Add(this.btn_SearchDev);
            resources.ApplyResources(this.panel_Bottom, "panel_Bottom");
            this.panel_Bottom.Name = "panel_Bottom";
            // 
            // btn_SelectDev
            // 
            resources.ApplyResources(this.btn_SelectDev, "btn_SelectDev");
            this.btn_SelectDev.Name = "btn_SelectDev";
            this.btn_SelectDev.UseVisualStyleBackColor = true;
            this.btn_SelectDev.Click += new EventHandler(this.btn_SelectDev_Click);
            // 
            // btn_SearchDev
            // 
            resources.ApplyResources(this.btn_SearchDev, "btn_SearchDev");
            this.btn_SearchDev.Name = "btn_SearchDev";
            this.btn_SearchDev.UseVisualStyleBackColor = true;
            this.btn_SearchDev.Click += new EventHandler(this.btn_SearchDev_Click);
            // 
            // dgv_devices
            // 
            this.dgv_devices.AllowUserToAddRows = false;
            this.dgv_devices.AllowUserToDeleteRows = false;
            this.dgv_devices.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgv_devices, "dgv_devices");
            this.dgv_devices.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_devices.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv_devices.BackgroundColor = Color.White;
            this.dgv_devices.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Microsoft YaHei UI", 9F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_devices.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv_devices.Columns.AddRange(new DataGridViewColumn[] {
            this.deviceIP,
            this.DeviceName,
            this.MacAddr,
            this.Version,
            this.colNetCard});
            this.dgv_devices.Cursor = Cursors.Default;
            this.dgv_devices.MultiSelect = false;
            this.dgv_devices.Name = "dgv_devices";
            this.dgv_devices.ReadOnly = true;
            this.dgv_devices.RowHeadersVisible = false;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgv_devices.RowsDefaultCellStyle = rowsStyle;
            this.dgv_devices.RowTemplate.Height = 25;
            this.dgv_devices.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_devices.ShowEditingIcon = false;
            this.dgv_devices.VirtualMode = true;
            this.dgv_devices.CellContentClick += new DataGridViewCellEventHandler(this.dgv_devices_CellContentClick);
            this.dgv_devices.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgv_devices_CellMouseUp);
            // 
            // grpBasicSet
            // 
            resources.ApplyResources(this.grpBasicSet, "grpBasicSet");
            this.grpBasicSet.Controls.Add(this.btnSet);
            this.grpBasicSet.Controls.Add(this.txtGateWay);
            this.grpBasicSet.Controls.Add(this.txtMask);
            this.grpBasicSet.Controls.Add(this.txtStaticIP);
            this.grpBasicSet.Controls.Add(this.lblGateWay);
            this.grpBasicSet.Controls.Add(this.lblMask);
            this.grpBasicSet.Controls.Add(this.lblStaticIP);
            this.grpBasicSet.Controls.Add(this.cmbIpType);
            this.grpBasicSet.Controls.Add(this.lblIPType);
            this.grpBasicSet.Name = "grpBasicSet";
            this.grpBasicSet.TabStop = false;
            // 
            // btnSet
            // 
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new EventHandler(this.btnSet_Click);
            // 
            // txtGateWay
            // 
            resources.ApplyResources(this.txtGateWay, "txtGateWay");
            this.txtGateWay.Name = "txtGateWay";
            // 
            // txtMask
            // 
            resources.ApplyResources(this.txtMask, "txtMask");
            this.txtMask.Name = "txtMask";
            // 
            // txtStaticIP
            // 
            resources.ApplyResources(this.txtStaticIP, "txtStaticIP");
            this.txtStaticIP.Name = "txtStaticIP";
            // 
            // lblGateWay
            // 
            resources.ApplyResources(this.lblGateWay, "lblGateWay");
            this.lblGateWay.Name = "lblGateWay";
            // 
            // lblMask
            // 
            resources.ApplyResources(this.lblMask, "lblMask");
            this.lblMask.Name = "lblMask";
            // 
            // lblStaticIP
            // 
            resources.ApplyResources(this.lblStaticIP, "lblStaticIP");
            this.lblStaticIP.Name = "lblStaticIP";
            // 
            // cmbIpType
            // 
            this.cmbIpType.FormattingEnabled = true;
            this.cmbIpType.Items.AddRange(new object[] {
            resources.GetString("cmbIpType.Items"),
            resources.GetString("cmbIpType.Items1")});
            resources.ApplyResources(this.cmbIpType, "cmbIpType");
            this.cmbIpType.Name = "cmbIpType";
            this.cmbIpType.SelectedIndexChanged += new EventHandler(this.cmbIpType_SelectedIndexChanged);
            // 
            // lblIPType
            // 
            resources.ApplyResources(this.lblIPType, "lblIPType");
            this.lblIPType.Name = "lblIPType";
            // 
            // deviceIP
            // 
            this.deviceIP.DataPropertyName = "deviceIP";
            resources.ApplyResources(this.deviceIP, "deviceIP");
            this.deviceIP.Name = "deviceIP";
            this.deviceIP.ReadOnly = true;
            // 
            // DeviceName
            // 
            this.DeviceName.DataPropertyName = "DeviceName";
            this.DeviceName.FillWeight = 150F;
            resources.ApplyResources(this.DeviceName, "DeviceName");
            this.DeviceName.Name = "DeviceName";
            this.DeviceName.ReadOnly = true;
            // 
            // MacAddr
            // 
            this.MacAddr.DataPropertyName = "MacAddr";
            this.MacAddr.FillWeight = 120F;
            resources.ApplyResources(this.MacAddr, "MacAddr");
            this.MacAddr.Name = "MacAddr";
            this.MacAddr.ReadOnly = true;
            // 
            // Version
            // 
            this.Version.DataPropertyName = "Version";
            resources.ApplyResources(this.Version, "Version");
            this.Version.Name = "Version";
            this.Version.ReadOnly = true;
            // 
            // colNetCard
            // 
            resources.ApplyResources(this.colNetCard, "colNetCard");
            this.colNetCard.Name = "colNetCard";
            this.colNetCard.ReadOnly = true;
            this.colNetCard.Text = "打开";
            this.colNetCard.UseColumnTextForButtonValue = true;
            // 
            // NetConnectForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grpBasicSet);
            this.Controls.Add(this.dgv_devices);
            this.Controls.Add(this.panel_Bottom);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "NetConnectForm";
            this.panel_Bottom.ResumeLayout(false);
            ((ISupportInitialize)this.dgv_devices).EndInit();
            this.grpBasicSet.ResumeLayout(false);
            this.grpBasicSet.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

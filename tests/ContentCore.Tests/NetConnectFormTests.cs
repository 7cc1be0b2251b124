using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ContentCore.Communication;
using ContentCore.Models;
using LoraModule;
using Module = LoraModule.Module;
using Xunit;

namespace ContentCore.Tests
{
    /// <summary>
    /// Drives the dialog's own handlers through its controls, with the module stand-in answering.
    /// </summary>
    public class NetConnectFormTests : IDisposable
    {
        private readonly ModuleStandIn standIn = new ModuleStandIn(ModuleStandIn.DefaultModules());
        private readonly TestLogger logger = new TestLogger();
        private readonly UdpSocketDeviceManager manager;
        private NetConnectForm form;

        public NetConnectFormTests()
        {
            manager = new UdpSocketDeviceManager(logger);
        }

        public void Dispose()
        {
            manager.CloseConnector();
            standIn.Dispose();
        }

        /// <summary>
        /// Mono's Windows Forms posts every await continuation to the first thread that ran a
        /// message loop, so all dialogs run on this one thread.
        /// </summary>
        private static readonly BlockingCollection<Action> uiWork = new BlockingCollection<Action>();

        /// <summary>
        /// One background thread serves the whole class; being a background thread, it does not
        /// keep the test process alive.
        /// </summary>
        static NetConnectFormTests()
        {
            new Thread(() =>
            {
                // Set before any dialog runs, so code posted to this context runs on this thread
                // even between dialogs.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in uiWork.GetConsumingEnumerable())
                {
                    action();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Creates and shows the dialog on the UI thread and runs the steps in its message loop.
        /// </summary>
        private DialogResult ShowDialog(Func<Task> steps)
        {
            // A failure inside the Shown handler is kept and rethrown on the test thread with its
            // stack.
            Exception error = null;
            DialogResult result = DialogResult.None;
            var closed = new ManualResetEventSlim();
            uiWork.Add(() =>
            {
                form = new NetConnectForm(logger, new BroadcastManager(), manager);
                form.Shown += async (s, e) =>
                {
                    try
                    {
                        await steps();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    // Closed before the dialog closes, even when the steps failed.
                    manager.CloseConnector();
                    form.Close();
                };
                result = form.ShowDialog();
                closed.Set();
            });
            // The 60 second bound makes a hung dialog fail the test instead of blocking it.
            Assert.True(closed.Wait(TimeSpan.FromSeconds(60)), "the dialog did not close");
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return result;
        }

        /// <summary>
        /// The search covers nested controls; Single throws when the name is missing or found
        /// twice.
        /// </summary>
        private T Get<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private static async Task Until(Func<bool> condition, string what)
        {
            // Up to 100 polls of 100 ms, about 10 seconds; the last check reports what was
            // awaited.
            for (int i = 0; i < 100 && !condition(); i++)
            {
                await Task.Delay(100);
            }
            Assert.True(condition(), what);
        }

        /// <summary>
        /// Clicks Search and waits until every module is listed and the 5 second search is over.
        /// </summary>
        private async Task Search()
        {
            // Started before the click, so the 5.5 seconds cover the 5 second search plus a
            // margin, however long the listing takes.
            Task searchOver = Task.Delay(5500);
            Get<Button>("btn_SearchDev").PerformClick();
            await Until(() => Get<DataGridView>("dgv_devices").Rows.Count == standIn.Modules.Count, "every module listed");
            await searchOver;
        }

        /// <summary>
        /// A left click on the row's first cell, as the mouse gives it.
        /// </summary>
        private static void ClickRow(DataGridView grid, int row)
        {
            var rect = grid.GetCellDisplayRectangle(0, row, false);
            var args = new MouseEventArgs(MouseButtons.Left, 1, rect.X + rect.Width / 2, rect.Y + rect.Height / 2, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
            {
                // These handlers are protected, so reflection calls them; the grid then sees a
                // click at the cell's centre.
                typeof(DataGridView).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { args });
            }
        }

        /// <summary>
        /// Searches, clicks the module's row and waits until its settings are read.
        /// </summary>
        private async Task<DataGridView> SearchAndClickRow(string mac)
        {
            await Search();
            var grid = Get<DataGridView>("dgv_devices");
            ClickRow(grid, grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MacAddr"].Value == mac).Index);
            // A filled IP box shows that the answer to the read has been displayed.
            await Until(() => Get<TextBox>("txtStaticIP").Text != "", "settings read");
            return grid;
        }

        /// <summary>
        /// Closes each message box that opens while the timer runs, and adds its text to texts.
        /// </summary>
        private static System.Windows.Forms.Timer CloseMessageBoxes(List<string> texts)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps running inside the message
            // box's own modal loop.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // MessageBoxForm and msgbox_text are private names in Mono's Windows Forms,
                // reached by reflection.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void Search_ListsEveryModuleThatAnswers()
        {
            ShowDialog(async () =>
            {
                var grid = Get<DataGridView>("dgv_devices");
                var threads = new List<Thread>();
                ((System.Data.DataTable)grid.DataSource).RowChanged += (s, e) => threads.Add(Thread.CurrentThread);
                await Search();
                Assert.NotEmpty(threads);
                // Every row is added on the dialog's thread, not on a receive thread.
                Assert.All(threads, t => Assert.Same(Thread.CurrentThread, t));
                foreach (Module module in standIn.Modules)
                {
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MacAddr"].Value == module.Mac);
                    Assert.Equal("127.0.0.1", row.Cells["deviceIP"].Value);
                    Assert.Equal(module.Name, row.Cells["DeviceName"].Value);
                    Assert.Equal(module.UserVersion, row.Cells["Version"].Value);
                }
            });
        }

        [Fact]
        public void ClickingARow_ReadsItsSettings_AndTheIpTypeEnablesTheBoxes()
        {
            ShowDialog(async () =>
            {
                await SearchAndClickRow("D4AD20A1B202");
                NetSettings net = standIn.Modules[1].Net;
                var ipType = Get<ComboBox>("cmbIpType");
                var boxes = new[] { "txtStaticIP", "txtMask", "txtGateWay" }.Select(n => Get<TextBox>(n)).ToArray();
                // Module 02 reads as DHCP, which selects index 1 and leaves the address boxes
                // disabled; index 0 enables them.
                Assert.Equal(1, ipType.SelectedIndex);
                Assert.Equal(new[] { net.Ip, net.Mask, net.GateWay }, boxes.Select(b => b.Text));
                Assert.All(boxes, b => Assert.False(b.Enabled));
                ipType.SelectedIndex = 0;
                Assert.All(boxes, b => Assert.True(b.Enabled));
            });
        }

        [Fact]
        public void Set_ChecksTheFields_ThenSendsTheSettingsAndTheRestart()
        {
            ShowDialog(async () =>
            {
                var grid = await SearchAndClickRow("D4AD20A1B201");
                Module module = standIn.Modules[0];
                NetSettings before = module.Net;
                var set = Get<Button>("btnSet");
                var ip = Get<TextBox>("txtStaticIP");
                var mask = Get<TextBox>("txtMask");

                var texts = new List<string>();
                using (CloseMessageBoxes(texts))
                {
                    // An empty mask gives the lang_msg_null box; an octet of 300 gives
                    // lang_msg_staticIPErr and clears the IP box.
                    mask.Text = "";
                    set.PerformClick();
                    mask.Text = "255.255.0.0";
                    ip.Text = "192.168.1.300";
                    set.PerformClick();
                    Assert.Equal(new[] { "lang_msg_null", "lang_msg_staticIPErr" }.Select(Localization.LanguageManager.Instance.getLocaltionStr), texts);
                    Assert.Equal("", ip.Text);
                    // A SETPARA would replace Net with a new object, so this shows that neither
                    // bad click sent one.
                    Assert.Same(before, module.Net);

                    ip.Text = "192.168.1.150";
                    set.PerformClick();
                    // The list is emptied after a successful set.
                    await Until(() => grid.Rows.Count == 0, "list cleared");
                }
                Assert.Equal("参数设置成功！", texts.Last());
                // Running changes only on RESET, so this shows that the settings were sent and
                // then the restart.
                Assert.Equal(new[] { "STATIC", "192.168.1.150", "255.255.0.0", before.GateWay },
                    new[] { module.Running.Type, module.Running.Ip, module.Running.Mask, module.Running.GateWay });
            });
        }

        [Fact]
        public async Task Select_ReturnsTheModule_ThatConnectNetThenReaches()
        {
            DialogResult result = ShowDialog(async () =>
            {
                await SearchAndClickRow("D4AD20A1B202");
                Get<Button>("btn_SelectDev").PerformClick();
            });
            // This reads form after the dialog has closed; ConnectNet below also runs on the test
            // thread.
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("D4AD20A1B202", NetConnectForm.currentDev.MAC);

            form.ConnectNet();
            Assert.Equal(ConnectType.Socket, ConnectConfig.Instance.Type);
            var orderCmd = new OrderCmd(logger);
            // Module 02's version, read through the connector that ConnectNet opened.
            byte[] answer = await manager.SendWaitRecv(orderCmd.NetQuery(Cmd.VER, NetConnectForm.currentDev.MAC), TimeSpan.FromSeconds(3), 3);
            Assert.Equal("V1.1.0", orderCmd.ParseQueryRcvData(answer, Cmd.VER).paramData);
            form.CloseNet();
            Assert.Equal(ConnectType.OTHER, ConnectConfig.Instance.Type);
        }
    }
}

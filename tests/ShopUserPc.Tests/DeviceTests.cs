/*
 * Drives the shop program's device code end to end, reaching its internal AppCore and
 * ModelProgramSetup types by reflection on the assembly that holds ObjOrder. Serial devices are
 * socat pty pairs linked inside a per-process temp folder that becomes the working directory, so
 * the port names the program opens resolve to those links. The USB caller-ID file, the speech
 * output and the Excel writer are steered to temp paths through environment variables. Tests
 * change process-wide state (working directory, environment variables, the ModelProgramSetup
 * instance, AppCore's main form) and put it back in finally blocks or Dispose.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Object;
using Xunit;

namespace ShopUserPc.Tests
{
    /// <summary>
    /// The shop's devices through the program's own code: a caller-ID box on a serial port (a socat
    /// pty pair) and on USB, a bill on a serial receipt printer, the spoken order change and the
    /// customer's order history written as an Excel file.
    /// </summary>
    public class DeviceTests
    {
        /// <summary>
        /// Passed unchanged to both SetAppKey and RequestWebLogin in the Excel test, so the key set
        /// on AppCore is the one sent with the login.
        /// </summary>
        private const string AppKey = "EB19CA8A-CED8-44C4-83A2-5742492D19C6";
        /// <summary>
        /// Internal types are looked up by full name here; Assembly.GetType returns null for a name
        /// it does not find, so a wrong name below throws while this class is initialised and every
        /// test in it fails.
        /// </summary>
        private static readonly Assembly Shop = typeof(ObjOrder).Assembly;
        private static readonly Type AppCoreType = Shop.GetType("TelsaVan.ShopUserPc.AppMain.AppCore");
        /// <summary>
        /// Read once, when the class is first used; SetSetup and the speech test read and write
        /// public fields on this one object.
        /// </summary>
        private static readonly object Setup = Shop.GetType("TelsaVan.ShopUserPc.Model.ModelProgramSetup").GetProperty("Instance").GetValue(null);

        private static object App
        {
            get { return AppCoreType.GetProperty("Instance").GetValue(null); }
        }

        /// <summary>
        /// Matches by name and by the exact runtime types of the arguments: CallApp("PlayTTS",
        /// oldOrder, newOrder) needs parameters (ObjOrder, ObjOrder), CallApp("DeinitTTS") a
        /// parameterless method. A parameter declared as a base type does not match, a null
        /// argument throws at GetType, and no match makes First throw InvalidOperationException.
        /// </summary>
        private static object CallApp(string method, params object[] args)
        {
            MethodInfo m = AppCoreType.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                                      .First(x => x.Name == method && x.GetParameters().Length == args.Length
                                                  && x.GetParameters().Select(p => p.ParameterType).SequenceEqual(args.Select(a => a.GetType())));
            return m.Invoke(App, args);
        }

        private static void SetSetup(string field, object value)
        {
            // GetField without binding flags finds only public fields, and SetValue needs a value
            // of the field's own type, which is why the speech test converts its number with
            // Enum.ToObject first.
            Setup.GetType().GetField(field).SetValue(Setup, value);
        }

        /// <summary>A socat pty pair in a folder of its own, made the working directory (the program opens COM&lt;n&gt; there).</summary>
        private sealed class PtyPair : IDisposable
        {
            private readonly Process _socat;
            private readonly string _dir;
            private readonly string _oldDir;

            public PtyPair(string port, string peer)
            {
                // Named from the process id, so process 4321 gets "devices4321" under the temp
                // path; Dispose deletes it with everything in it.
                _dir = Path.Combine(Path.GetTempPath(), "devices" + Process.GetCurrentProcess().Id);
                Directory.CreateDirectory(_dir);
                _oldDir = Environment.CurrentDirectory;
                // Switched before socat starts, so the relative link names socat is given are
                // created inside the folder.
                Environment.CurrentDirectory = _dir;
                // Both ends are raw with echo off, so bytes pass unchanged and are not sent back;
                // what is written to one link is read from the other.
                _socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={1}", port, peer)) { UseShellExecute = false });
                // Polls every 100 ms, at most 50 times (about 5 seconds); if the links never
                // appear the constructor still returns and the test fails later at the port.
                for (int i = 0; i < 50 && !(File.Exists(port) && File.Exists(peer)); i++) Thread.Sleep(100);
            }

            public void Dispose()
            {
                // WaitForExit makes sure socat has ended before the folder holding its links is
                // deleted, and the old working directory is restored before that delete.
                _socat.Kill();
                _socat.WaitForExit();
                Environment.CurrentDirectory = _oldDir;
                Directory.Delete(_dir, true);
            }
        }

        private static bool WaitFor(Func<bool> done, int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Pumps the Windows Forms message queue between checks every 50 ms, so Timer ticks and
            // form events due on this thread still run while the test waits.
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // Checked once more after the deadline, so a condition met during the last sleep still
            // counts; WaitFor(() => false, 1000) is used below as a one-second wait that keeps
            // pumping messages.
            return done();
        }

        [Fact]
        public void SerialCallerIdBytesReachTheCallerIdParser()
        {
            using (new PtyPair("COM5", "CID5"))
            {
                SerialPortCidInput cidInput = new SerialPortCidInput("COM5", 1);
                string error = null;
                // Keeps the object of the last notification as a string; the assertion below
                // expects none to have arrived while connecting.
                cidInput._notify += (sender, what, obj) => error = (string)obj;
                cidInput.ConnectSerialPort();
                try
                {
                    Assert.Null(error);
                    // The private _parser field and its _recvedString buffer are read through
                    // reflection to see the unfinished line the parser is holding.
                    object parser = typeof(SerialPortCidInput).GetField("_parser", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cidInput);
                    FieldInfo received = parser.GetType().GetField("_recvedString", BindingFlags.NonPublic | BindingFlags.Instance);

                    // the box's line arrives in two reads: the parser keeps the start until the line ends
                    File.WriteAllBytes("CID5", Encoding.ASCII.GetBytes("Number:0105"));
                    // The literal is on the left so a null buffer compares as false instead of
                    // throwing.
                    Assert.True(WaitFor(() => "Number:0105" == (string)received.GetValue(parser), 5000));
                    File.WriteAllBytes("CID5", Encoding.ASCII.GetBytes("5556666\r\n"));
                    // Once CR LF ends the line, the buffer is expected to be emptied to "".
                    Assert.True(WaitFor(() => "" == (string)received.GetValue(parser), 5000));
                }
                finally
                {
                    cidInput.DisconnectSerialPort();
                }
            }
        }

        [Fact]
        public void ReceiptSeenByThePortMonitorBecomesAnOrder()
        {
            using (new PtyPair("COM7", "POS7"))
            {
                // order input version 2: the port monitor watches the POS printer's port
                Shop.GetType("TelsaVan.ShopUserPc.Model.ModelProgramSetup").GetMethod("SaveOrderInputParsingVersion").Invoke(null, new object[] { 2 });
                // The loaded configs are changed and saved, so the setting persists; finally
                // switches only the monitor flag off again, leaving the parsing version at 2 and
                // the other fields as set here.
                PoolConfigOrderInput configs = new PoolConfigOrderInput(4);
                configs.LoadObjectAll();
                ObjConfigOrderInput config = configs.GetObject(0);
                config.IS_USE_MONITOR = true;
                config.input_type = ((int)TelsaVan.ShopUserPc.Parser.ParserOrderInputBase.PARSER_TYPE.SUBWAY).ToString();
                config.monitor_port_num = "COM7";
                configs.SaveObjectAll();
                ControllerOrderInput controller = new ControllerOrderInput();
                try
                {
                    ObjOrder order = null;
                    ManualResetEvent received = new ManualResetEvent(false);
                    // The handler may run off the test thread, so the order is handed over through
                    // the ManualResetEvent.
                    controller._notify += (sender, what, obj) =>
                    {
                        switch ((ControllerOrderInput.ORDER_INPUT_NOTIFY_WHAT)what)
                        {
                            case ControllerOrderInput.ORDER_INPUT_NOTIFY_WHAT.RAW_DATA_STREAM:
                                // Each reported raw-data buffer is given straight back to the
                                // controller; only the ORDER_OBJECT notification ends the wait.
                                controller.ReleaseOrderInputSerialRawDataBufObj((ObjOrderInputSerialRawDataBuf)obj);
                                break;
                            case ControllerOrderInput.ORDER_INPUT_NOTIFY_WHAT.ORDER_OBJECT:
                                order = (ObjOrder)obj;
                                received.Set();
                                break;
                        }
                    };
                    controller.StartListen();
                    // The test expects exactly one connected input port, the COM7 it configured.
                    Assert.Equal(1, controller._ConnectedInputPortCount);

                    // Writing to POS7 delivers the receipt to COM7, where the monitor passes it to
                    // the parser of the type set above.
                    File.WriteAllBytes("POS7", Encoding.Default.GetBytes("주문번호 : S-10\n고객전화 : 010-6666-8888\n배달주소 : 인천시 남동구 3\n결제수단 : 현금\n"));

                    Assert.True(received.WaitOne(20000));
                    Assert.Equal("01066668888", order.arv_person_tel_num);
                    Assert.Equal("인천시 남동구 3", order.arv_locate_address);
                }
                finally
                {
                    controller.StopListen();
                    configs.GetObject(0).IS_USE_MONITOR = false;
                    configs.SaveObjectAll();
                }
            }
        }

        [Fact]
        public void UsbCallerIdBoxReportsTheCallersNumber()
        {
            // A per-process file, set as USB_CID_FILE, which UsbHidPort reads again on each poll.
            string file = Path.Combine(Path.GetTempPath(), "usbcid" + Process.GetCurrentProcess().Id + ".txt");
            Environment.SetEnvironmentVariable("USB_CID_FILE", file);
            using (Form form = new Form())
            using (Container components = new Container())
            {
                string cid = null;
                // Reading form.Handle creates the window handle; the callback keeps the number
                // ControllerUsbHid reports.
                ControllerUsbHid usb = new ControllerUsbHid(components, form.Handle, number => cid = number);
                try
                {
                    // UsbHidPort treats any non-zero vendor and product id as the device present,
                    // which starts its 500 ms poll of the file.
                    Assert.True(usb.TryConnectToDevice(0xD001, 0xD001));
                    // On the next poll UsbHidPort takes and deletes the file and splits the
                    // 11-digit number into two 9-byte reports (the larger of 3 + 6 and 1 + 11 -
                    // 6): STX, the length 11 and the first six digits, then the last five digits
                    // from byte 1 with zeros after them. ControllerUsbHid is expected to join them
                    // back.
                    File.AppendAllText(file, "01098765432\n");
                    Assert.True(WaitFor(() => cid != null, 5000));
                    Assert.Equal("01098765432", cid);
                }
                finally
                {
                    // Disconect is the controller's own spelling; the variable is cleared last so
                    // later tests get the default file path.
                    usb.Disconect();
                    File.Delete(file);
                    Environment.SetEnvironmentVariable("USB_CID_FILE", null);
                }
            }
        }

        /// <summary>
        /// A receipt printer on a pty pair: the printer settings name its port, and its printer end is read
        /// on a thread of its own, as the printer takes what comes. Dispose turns the settings off again.
        /// </summary>
        private sealed class PrinterPort : IDisposable
        {
            /// <summary>
            /// Held as a string in the same encoding as Text, so WaitForSlip can search the printed
            /// text for it.
            /// </summary>
            private static readonly string Cut = Encoding.Default.GetString(new byte[] { 0x1D, 0x56, 0x01 });
            private readonly PtyPair _pair;
            private readonly MemoryStream _received = new MemoryStream();

            public PrinterPort(string port, string peer, bool printOrder = false, bool autoPrint = false)
            {
                _pair = new PtyPair(port, peer);
                // Print type 1, the first port at 9600 baud and no second port; Dispose resets
                // type, port and both flags, but not the rate or the second port.
                SetSetup("_printType", 1);
                SetSetup("_printPort1", port);
                SetSetup("_printPort1Rate", 9600);
                SetSetup("_printPort2", "");
                SetSetup("_isUsePrintOrder", printOrder);
                SetSetup("_isUseAutoPrint", autoPrint);
                // The reader is a background thread, so one still blocked on an empty port does
                // not keep the test process alive.
                FileStream prn = new FileStream(peer, FileMode.Open, FileAccess.Read);
                Thread reader = new Thread(() =>
                {
                    byte[] buf = new byte[4096];
                    int n;
                    try
                    {
                        // The loop ends when Read returns 0 or throws, for instance once socat is
                        // killed; the exception is swallowed.
                        while (0 < (n = prn.Read(buf, 0, buf.Length)))
                        {
                            lock (_received) _received.Write(buf, 0, n);
                        }
                    }
                    catch (Exception) { }
                });
                reader.IsBackground = true;
                reader.Start();
            }

            public byte[] Bytes
            {
                // ToArray copies all bytes so far under the same lock the reader writes under.
                get { lock (_received) return _received.ToArray(); }
            }

            public string Text
            {
                get { return Encoding.Default.GetString(Bytes); }
            }

            /// <summary>Waits for a slip's paper cut and gives all that was printed.</summary>
            public string WaitForSlip()
            {
                // Up to 15 seconds for a cut, with the text printed so far as the failure message;
                // the text returned holds every slip since the port was made, not only the last.
                Assert.True(WaitFor(() => Text.Contains(Cut), 15000), Text);
                return Text;
            }

            public void Dispose()
            {
                SetSetup("_printType", 0);
                SetSetup("_printPort1", "");
                SetSetup("_isUsePrintOrder", false);
                SetSetup("_isUseAutoPrint", false);
                _pair.Dispose();
            }
        }

        [Fact]
        public void DeliveryOrderBillIsPrintedOnTheSerialReceiptPrinter()
        {
            using (PrinterPort port = new PrinterPort("COM8", "PRN8", printOrder: true))
            {
                ControllerMyPrinter printer = new ControllerMyPrinter();
                try
                {
                    printer.SetupPrinterFromConfig();
                    ObjOrder order = new ObjOrder();
                    order.order_num = "0042";
                    order.arv_person_tel_num = "01055556666";
                    order.customer_cost = 19000;
                    // The slip is expected to hold the order number in brackets after the heading,
                    // the customer's number, the cost with a thousands comma (19000 as 19,000) and
                    // the origin text passed here.
                    Assert.True(printer.PrintDeliverOrder(order, "닭고기: 국내산"));

                    string text = port.WaitForSlip();
                    Assert.Contains("주문서[0042]", text);
                    Assert.Contains("고객연락처: 01055556666", text);
                    Assert.Contains("19,000", text);
                    Assert.Contains("닭고기: 국내산", text);
                }
                finally
                {
                    printer.ReleasePrinter();
                }
            }
        }

        [Fact]
        public void NewOrderSavedFromTheDeliveryFormIsPrintedWithItsNumberAndTime()
        {
            using (PrinterPort port = new PrinterPort("COM6", "PRN6", printOrder: true, autoPrint: true))
            {
                long orderId = 0;
                ShopSession.Login();
                var main = new TelsaVan.ShopUserPc.FormAppMain();
                // The callback receives the id of the saved order, which is then loaded from the
                // database to compare its number and call time with the slip.
                var form = new TelsaVan.ShopUserPc.FormOrder.FormOrderDelivery(id => orderId = id);
                try
                {
                    main.StartPrintDevice();
                    OrderFlowTests.FillNewOrderToALocatedAddress(form, "01077778888");
                    OrderFlowTests.SaveByTheFirstOpenRequestTimeTile(form);

                    string text = port.WaitForSlip();
                    ObjOrder saved = new ObjOrder();
                    Assert.True(saved.LoadFromDB(orderId));
                    Assert.Contains("주문서[" + saved.order_num + "]", text);
                    // The call time is expected after the 일시 label in yyyy-MM-dd HH:mm:ss form.
                    Assert.Contains("일시: " + saved.call_datetime.ToString("yyyy-MM-dd HH:mm:ss"), text);
                }
                finally
                {
                    main.GetControllerMyPrinter()?.ReleasePrinter();
                    form.Dispose();
                    main.Dispose();
                    // AppCore's main form is set back to null after the form is disposed, so the
                    // next test does not find the disposed one there.
                    AppCoreType.GetMethod("SetMainForm").Invoke(App, new object[] { null });
                }
            }
        }

        [Fact]
        public void PhoneOrderSavedWithoutDeliveryIsAutoPrintedOnce()
        {
            using (PrinterPort port = new PrinterPort("COM3", "PRN3", printOrder: true, autoPrint: true))
            {
                long callId = 0;
                ShopSession.Login();
                var main = new TelsaVan.ShopUserPc.FormAppMain();
                var form = new TelsaVan.ShopUserPc.FormOrder.FormOrderCall("01012345678", id => callId = id);
                // The returned timer answers modal dialogs with No; it is started just before the
                // save so the delivery-request question gets No.
                var timer = ShopSession.AnswerModalDialogs(DialogResult.No);
                try
                {
                    main.StartPrintDevice();
                    // the caller's order of one product, saved by 저장 and No to the delivery request
                    form.Show();
                    // The form's private product-selected handler is called directly with one
                    // product, quantity 1 at 18000, in place of a pick in the product list.
                    form.GetType().GetMethod("UcShopProductSelect_EventHandlerSelectedProductItem", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null,
                        new ObjShopCallProduct { shop_product_code = "11", shop_product_name = "후라이드 치킨", shop_product_qty = 1, shop_product_price = 18000 } });
                    timer.Start();
                    form.GetType().GetMethod("ButtonSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

                    Assert.True(0 < callId);
                    port.WaitForSlip();
                    // After the first slip the test pumps one more second, so a second print of
                    // the same order has time to arrive before counting.
                    WaitFor(() => false, 1000);
                    // Regex.Escape is needed because the brackets around the id are regex
                    // metacharacters; Assert.Single fails on zero and on two or more occurrences.
                    Assert.Single(System.Text.RegularExpressions.Regex.Matches(port.Text, System.Text.RegularExpressions.Regex.Escape("주문서[" + callId + "]")).Cast<object>());
                }
                finally
                {
                    timer.Dispose();
                    main.GetControllerMyPrinter()?.ReleasePrinter();
                    form.Dispose();
                    main.Dispose();
                    AppCoreType.GetMethod("SetMainForm").Invoke(App, new object[] { null });
                }
            }
        }

        [Fact]
        public void ReceiptPassedThroughReachesThePrinterWithoutPadding()
        {
            using (PrinterPort port = new PrinterPort("COM9", "PRN9"))
            {
                ControllerMyPrinter printer = new ControllerMyPrinter();
                try
                {
                    printer.SetupPrinterFromConfig();
                    // as the POS order input passes a receipt on: its bytes at the start of a 4096-byte buffer
                    byte[] receipt = Encoding.Default.GetBytes("주문번호 : S-11\n결제수단 : 현금\n");
                    byte[] data = new byte[4096];
                    Array.Copy(receipt, data, receipt.Length);
                    // Only the receipt's length from offset 0 is passed, so none of the zero bytes
                    // after it in the 4096-byte buffer may reach the printer.
                    printer.SendRawDataToDeivce("COM9", data, 0, receipt.Length);

                    Assert.True(WaitFor(() => port.Bytes.Length >= receipt.Length, 5000));
                    // Half a second more lets trailing bytes arrive before the exact comparison; a
                    // single extra zero byte fails Assert.Equal.
                    Thread.Sleep(500);
                    Assert.Equal(receipt, port.Bytes);
                }
                finally
                {
                    printer.ReleasePrinter();
                }
            }
        }

        [Fact]
        public void ChangedRequestTimeOfAnOrderIsSpoken()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tts" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("TTS_WAV_DIR", dir);
            object voiceType = Setup.GetType().GetField("_useStateNotifySoundType").GetValue(Setup);
            // The field holds an enum, so the number 2 is converted to that enum type; the old
            // value read above is put back in finally.
            SetSetup("_useStateNotifySoundType", Enum.ToObject(voiceType.GetType(), 2));
            try
            {
                ObjOrder oldOrder = new ObjOrder();
                oldOrder.arv_locate_name = "역삼 래미안";
                oldOrder.shop_request_time = 20;
                ObjOrder newOrder = new ObjOrder();
                newOrder.arv_locate_name = "역삼 래미안";
                newOrder.shop_request_time = 30;

                // The two orders differ only in request time, 20 then 30, which PlayTTS is
                // expected to speak.
                CallApp("PlayTTS", oldOrder, newOrder);

                // Any .wav over 1000 bytes within 20 seconds counts, so an empty or header-only
                // file does not.
                Assert.True(WaitFor(() => Directory.GetFiles(dir, "*.wav").Any(f => new FileInfo(f).Length > 1000), 20000));
            }
            finally
            {
                CallApp("DeinitTTS");
                SetSetup("_useStateNotifySoundType", voiceType);
                Environment.SetEnvironmentVariable("TTS_WAV_DIR", null);
                Thread.Sleep(500);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CustomerOrderHistoryIsWrittenAsAnExcelFile()
        {
            // the seed user logs in, as the login form does
            CallApp("SetAppKey", AppKey);
            CallApp("SetWebRestBaseUri", "https://rest.shopapi.example/rest");
            ObjLoginUser user = (ObjLoginUser)CallApp("GetLoginUserObj");
            bool sslError;
            // The login's own result message is the failure message; sslError is not checked.
            Assert.True(user.RequestWebLogin((string)CallApp("GetLoginRequestUrl"), AppKey, (int)CallApp("GetAppVersion"), 0, "shop01", "1234", out sslError), user.login_result_message);
            Assert.True(user.ReadShopUserData());

            string dir = Path.Combine(Path.GetTempPath(), "excel" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            // A fresh per-process folder, so exactly one .xlsx is expected there afterwards.
            Environment.SetEnvironmentVariable("EXCEL_OUTPUT_DIR", dir);
            try
            {
                DataTable orders = new DataTable();
                foreach (string column in new[] { "customer_request_date", "customer_request_time", "customer_cost", "customer_additional_cost", "customer_pay_type_cd" })
                {
                    // The five numeric columns are int; Rows.Add below takes values in column
                    // order, five ints and then the three strings.
                    orders.Columns.Add(column, typeof(int));
                }
                orders.Columns.Add("arv_locate_address", typeof(string));
                orders.Columns.Add("arv_locate_memo", typeof(string));
                orders.Columns.Add("arv_person_tel_num", typeof(string));
                orders.Rows.Add(20261212, 1830, 19000, 1000, 0, "서울 강남구 역삼동 754", "103동 1201호", "01012345678");
                // The second row has request date and time 0, which the sheet is expected to show
                // as 즉시, and pay type 1 where the first has 0.
                orders.Rows.Add(0, 0, 18000, 0, 1, "서울 강남구 논현동 279-29", "", "01012345678");

                // CreateInstance picks the constructor taking two ints and a DataTable: the
                // period's start and end as yyyyMMdd numbers, then the orders.
                object history = Activator.CreateInstance(Shop.GetType("TelsaVan.ShopUserPc.Controller.ControllerExcelCustomerOrderHistory"), 20261201, 20261213, orders);
                Assert.True((bool)history.GetType().GetMethod("MakeExcel").Invoke(history, null));

                string file = Directory.GetFiles(dir, "*.xlsx").Single();
                var excel = new Microsoft.Office.Interop.Excel.Application();
                var sheet = excel.Workbooks.Open(file).Worksheets.Cast<Microsoft.Office.Interop.Excel.Worksheet>().First();
                var used = (Microsoft.Office.Interop.Excel.CellRange)typeof(Microsoft.Office.Interop.Excel.Worksheet).GetProperty("UsedRange").GetValue(sheet);
                // get_Value returns the used range as a two-dimensional array; the non-null cells
                // are joined with "|" so one Contains looks across them all.
                object[,] cells = (object[,])used.get_Value(Type.Missing);
                string all = string.Join("|", cells.Cast<object>().Where(c => c != null));
                // Excel is quit before the assertions, so a failing one does not leave it running.
                excel.Quit();

                Assert.Contains("고객 주문내역", all);
                Assert.Contains("기간 : 2026-12-01 ~ 2026-12-13", all);
                Assert.Contains("12-12 18:30", all);
                Assert.Contains("서울 강남구 역삼동 754 103동 1201호", all);
                Assert.Contains("즉시", all);
                // Commas are removed so amounts match formatted or not: 20000 is the first row's
                // 19000 plus 1000, and 38000 adds the second row's 18000.
                Assert.Contains("20000", all.Replace(",", ""));
                Assert.Contains("38000", all.Replace(",", ""));
            }
            finally
            {
                Environment.SetEnvironmentVariable("EXCEL_OUTPUT_DIR", null);
                Directory.Delete(dir, true);
            }
        }
    }
}

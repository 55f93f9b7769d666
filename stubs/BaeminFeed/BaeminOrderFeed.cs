// Stands in for the delivery app's (배달의민족) PC link library: joined with the shop's link key
// while the app's PC receiving program runs, it hands on the app's new and changed orders and takes
// back the delivery status of each order. There is no app here: the "running app" is the feed
// folder named by the environment variable BAEMIN_FEED_DIR (default /tmp/baeminfeed).
//   orders:   each file "<name>.order" dropped into the folder is one new order, "key=value" lines
//             with the keys of BaeminOrder (order_no, tel, address, road_address, address_detail,
//             pay_type 0 cash / 1 card / 2 paid, total, memo); it is taken and deleted.
//   changes:  each line of a file "<name>.change" is "order_no,status".
//   statuses: each status update sent back is appended to status-updates.txt in the folder as
//             "time<TAB>order_no<TAB>delivery_status<TAB>rider_key<TAB>rider_name<TAB>eta".
// Connect fails while the folder is missing (the app not running) or the key is empty.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace BaeminFeed
{
    public class BaeminOrder
    {
        public string OrderNo = "";
        public string Tel = "";
        public string Address = "";
        public string RoadAddress = "";
        public string AddressDetail = "";
        public int PayType;
        public int Total;
        public string Memo = "";
    }

    public class BaeminOrderFeed
    {
        public delegate bool OrderNewHandler(BaeminOrder order);
        public delegate void OrderChangeHandler(string orderNo, int orderStatus);

        readonly string dir;
        readonly OrderNewHandler onNew;
        readonly OrderChangeHandler onChange;
        Timer timer;
        int polling;

        public BaeminOrderFeed(OrderNewHandler onNew, OrderChangeHandler onChange)
        {
            this.onNew = onNew;
            this.onChange = onChange;
            dir = Environment.GetEnvironmentVariable("BAEMIN_FEED_DIR");
            if (string.IsNullOrEmpty(dir)) dir = "/tmp/baeminfeed";
        }

        public bool IsConnected => timer != null && Directory.Exists(dir);

        public bool Connect(string linkKey)
        {
            Disconnect();
            if (string.IsNullOrEmpty(linkKey) || !Directory.Exists(dir)) return false;
            timer = new Timer(Poll, null, 0, 1000);
            return true;
        }

        public void Disconnect()
        {
            Timer t = timer;
            timer = null;
            if (t != null) t.Dispose();
        }

        public bool UpdateDeliveryStatus(string orderNo, int deliveryStatus, string riderKey, string riderName, int eta)
        {
            if (!IsConnected) return false;
            string line = string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), orderNo, deliveryStatus.ToString(),
                riderKey ?? "", riderName ?? "", eta.ToString());
            lock (this) File.AppendAllText(Path.Combine(dir, "status-updates.txt"), line + "\n", Encoding.UTF8);
            return true;
        }

        void Poll(object state)
        {
            if (Interlocked.Exchange(ref polling, 1) == 1) return;
            try
            {
                if (!Directory.Exists(dir)) return;
                foreach (string path in Take("*.order"))
                {
                    BaeminOrder order = ReadOrder(path);
                    if (order != null && timer != null && onNew != null) onNew(order);
                }
                foreach (string path in Take("*.change"))
                {
                    foreach (string line in File.ReadAllLines(path + ".taken", Encoding.UTF8))
                    {
                        string[] parts = line.Split(',');
                        int status;
                        if (parts.Length == 2 && int.TryParse(parts[1].Trim(), out status) && onChange != null)
                            onChange(parts[0].Trim(), status);
                    }
                    File.Delete(path + ".taken");
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                polling = 0;
            }
        }

        // Renames each waiting file before reading it, so a file still being written is not read twice.
        IEnumerable<string> Take(string pattern)
        {
            string[] files = Directory.GetFiles(dir, pattern);
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string path in files)
            {
                try { File.Move(path, path + ".taken"); }
                catch (IOException) { continue; }
                yield return path;
            }
        }

        static BaeminOrder ReadOrder(string path)
        {
            string taken = path + ".taken";
            BaeminOrder order = new BaeminOrder();
            foreach (string line in File.ReadAllLines(taken, Encoding.UTF8))
            {
                int eq = line.IndexOf('=');
                if (eq <= 0) continue;
                string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
                switch (key)
                {
                    case "order_no": order.OrderNo = value; break;
                    case "tel": order.Tel = value; break;
                    case "address": order.Address = value; break;
                    case "road_address": order.RoadAddress = value; break;
                    case "address_detail": order.AddressDetail = value; break;
                    case "pay_type": int.TryParse(value, out order.PayType); break;
                    case "total": int.TryParse(value, out order.Total); break;
                    case "memo": order.Memo = value; break;
                }
            }
            File.Delete(taken);
            return order.OrderNo.Length == 0 ? null : order;
        }
    }
}

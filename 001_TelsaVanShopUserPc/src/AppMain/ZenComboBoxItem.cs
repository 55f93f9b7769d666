/*
 * Pairs an arbitrary key object with display text; ToString returns the text, so list controls
 * show Value while Key travels along.
 */
using System;

namespace TelsaVan.ShopUserPc.AppMain
{
    public class ZenComboBoxItem
    {
        public string Value { get; set; }
        public object Key { get; set; }

        public override string ToString()
        {
            return Value;
        }

        public ZenComboBoxItem()
        {
            Key = null;
            Value = "";
        }

        public ZenComboBoxItem(object key, string value)
        {
            Key = key;
            Value = value;
        }
    }
}

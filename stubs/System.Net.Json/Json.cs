// Stands in for the third-party System.Net.Json library: a small JSON object model (named values,
// objects and arrays) whose ToString writes JSON text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace System.Net.Json
{
    public abstract class JsonObject
    {
        protected JsonObject(string name) { Name = name; }

        /// <summary>The member name when the value sits in an object, or null.</summary>
        public string Name { get; set; }

        internal abstract void WriteValue(StringBuilder sb);

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (Name != null)
            {
                WriteString(sb, Name);
                sb.Append(':');
            }
            WriteValue(sb);
            return sb.ToString();
        }

        internal static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else sb.Append(c);
                        break;
                }
            }
            sb.Append('"');
        }
    }

    public class JsonNumericValue : JsonObject
    {
        public JsonNumericValue(string name, double value) : base(name) { Value = value; }

        public double Value { get; set; }

        internal override void WriteValue(StringBuilder sb)
        {
            sb.Append(double.IsNaN(Value) || double.IsInfinity(Value) ? "null" : Value.ToString("R", CultureInfo.InvariantCulture));
        }
    }

    public abstract class JsonCollection : JsonObject
    {
        readonly List<JsonObject> items = new List<JsonObject>();

        protected JsonCollection(string name) : base(name) { }

        public int Count => items.Count;

        public void Add(JsonObject item) { items.Add(item); }

        protected abstract char Open { get; }
        protected abstract char Close { get; }

        /// <summary>Whether members are written with their names (objects) or without (arrays).</summary>
        protected abstract bool Named { get; }

        internal override void WriteValue(StringBuilder sb)
        {
            sb.Append(Open);
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0) sb.Append(',');
                if (Named)
                {
                    WriteString(sb, items[i].Name ?? "");
                    sb.Append(':');
                }
                items[i].WriteValue(sb);
            }
            sb.Append(Close);
        }
    }

    public class JsonObjectCollection : JsonCollection
    {
        public JsonObjectCollection() : base(null) { }

        protected override char Open => '{';
        protected override char Close => '}';
        protected override bool Named => true;
    }

    public class JsonArrayCollection : JsonCollection
    {
        public JsonArrayCollection() : base(null) { }

        protected override char Open => '[';
        protected override char Close => ']';
        protected override bool Named => false;
    }
}

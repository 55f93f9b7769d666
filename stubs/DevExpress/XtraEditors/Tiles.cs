// Stands in for DevExpress.XtraEditors tile item types: the elements, appearances and alignments
// that a tile view's items are drawn with (the tile view itself draws them).
using System;
using System.Collections;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Squeeze, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical }

    public class TileItemAppearances : StateAppearances
    {
        public TileItemAppearances() { }
    }

    public class TileItemElementImageOptions
    {
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
    }

    public class TileItemElement
    {
        public TileItemElement() { }

        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public string Text { get; set; } = "";
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point TextLocation { get; set; }
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public object Tag { get; set; }

        /// <summary>The text alignment as a Windows Forms content alignment (Default is top left).</summary>
        public ContentAlignment ContentAlignment
        {
            get
            {
                switch (TextAlignment)
                {
                    case TileItemContentAlignment.TopCenter: return ContentAlignment.TopCenter;
                    case TileItemContentAlignment.TopRight: return ContentAlignment.TopRight;
                    case TileItemContentAlignment.MiddleLeft: return ContentAlignment.MiddleLeft;
                    case TileItemContentAlignment.MiddleCenter: return ContentAlignment.MiddleCenter;
                    case TileItemContentAlignment.MiddleRight: return ContentAlignment.MiddleRight;
                    case TileItemContentAlignment.BottomLeft: return ContentAlignment.BottomLeft;
                    case TileItemContentAlignment.BottomCenter: return ContentAlignment.BottomCenter;
                    case TileItemContentAlignment.BottomRight: return ContentAlignment.BottomRight;
                    default: return ContentAlignment.TopLeft;
                }
            }
        }
    }

    public class TileItemElementCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        public TileItemElement this[int index] => (TileItemElement)List[index];
        public int Add(TileItemElement element) => List.Add(element);
        public void Insert(int index, TileItemElement element) { List.Insert(index, element); }
        public void Remove(TileItemElement element) { List.Remove(element); }
        protected override void OnInsertComplete(int index, object value) { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }
}

// Stand-in for Manina.Windows.Forms.ImageListView (a thumbnail list control), which no registry
// here serves: a ListView of large icons showing each item's picture as a thumbnail, with only
// the members the program uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Manina.Windows.Forms
{
    public delegate void ItemDoubleClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(ImageListViewItem item)
        {
            Item = item;
        }

        public ImageListViewItem Item { get; private set; }
    }

    /// <summary>
    /// One picture file in the list.
    /// </summary>
    public class ImageListViewItem : ListViewItem
    {
        public ImageListViewItem(string fileName)
            : base(Path.GetFileName(fileName))
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }
    }

    /// <summary>
    /// Thumbnails of picture files; a click selects, a double-click raises ItemDoubleClick.
    /// </summary>
    public class ImageListView : ListView
    {
        private int nextKey;

        public ImageListView()
        {
            View = View.LargeIcon;
            LargeImageList = new ImageList();
            LargeImageList.ColorDepth = ColorDepth.Depth32Bit;
            Items = new ImageListViewItemCollection(this);
            SelectedItems = new ImageListViewSelectedItemCollection(this);
        }

        public event ItemDoubleClickEventHandler ItemDoubleClick;

        /// <summary>
        /// The stub only stores this font and never uses it, whereas the library's control draws
        /// its column headers with it.
        /// </summary>
        public Font HeaderFont { get; set; }

        public Size ThumbnailSize
        {
            get { return LargeImageList.ImageSize; }
            set { LargeImageList.ImageSize = value; }
        }

        public new ImageListViewItemCollection Items { get; private set; }

        public new ImageListViewSelectedItemCollection SelectedItems { get; private set; }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            ImageListViewItem item = GetItemAt(e.X, e.Y) as ImageListViewItem;
            if (item != null && ItemDoubleClick != null)
            {
                ItemDoubleClick(this, new ItemClickEventArgs(item));
            }
        }

        /// <summary>
        /// The picture fitted into ThumbnailSize; the file is read whole and not kept open.
        /// </summary>
        private Bitmap MakeThumbnail(string fileName)
        {
            Size size = ThumbnailSize;
            Bitmap thumbnail = new Bitmap(size.Width, size.Height);
            using (Image picture = Image.FromStream(new MemoryStream(File.ReadAllBytes(fileName))))
            using (Graphics g = Graphics.FromImage(thumbnail))
            {
                double scale = Math.Min((double)size.Width / picture.Width, (double)size.Height / picture.Height);
                int w = Math.Max(1, (int)(picture.Width * scale));
                int h = Math.Max(1, (int)(picture.Height * scale));
                g.DrawImage(picture, (size.Width - w) / 2, (size.Height - h) / 2, w, h);
            }
            return thumbnail;
        }

        public class ImageListViewItemCollection
        {
            private readonly ImageListView owner;

            internal ImageListViewItemCollection(ImageListView owner)
            {
                this.owner = owner;
            }

            public void Insert(int index, ImageListViewItem item)
            {
                // Inserting reads the file and builds its thumbnail at once on the calling thread,
                // so an unreadable file throws here; the library's control builds thumbnails in
                // the background instead.
                string key = (owner.nextKey++).ToString();
                owner.LargeImageList.Images.Add(key, owner.MakeThumbnail(item.FileName));
                item.ImageKey = key;
                owner.BaseItems.Insert(index, item);
            }

            public void Remove(ImageListViewItem item)
            {
                owner.BaseItems.Remove(item);
                owner.LargeImageList.Images.RemoveByKey(item.ImageKey);
            }

            public void Clear()
            {
                owner.BaseItems.Clear();
                owner.LargeImageList.Images.Clear();
            }
        }

        /// <summary>
        /// The selected items, read from the list as they are walked, not a copy.
        /// </summary>
        public class ImageListViewSelectedItemCollection : IEnumerable<ImageListViewItem>
        {
            private readonly ImageListView owner;

            internal ImageListViewSelectedItemCollection(ImageListView owner)
            {
                this.owner = owner;
            }

            public int Count
            {
                get { return Enumerable.Count(this); }
            }

            public IEnumerator<ImageListViewItem> GetEnumerator()
            {
                for (int i = 0; i < owner.BaseItems.Count; i++)
                {
                    if (owner.BaseItems[i].Selected)
                    {
                        yield return (ImageListViewItem)owner.BaseItems[i];
                    }
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }

        private ListViewItemCollection BaseItems
        {
            get { return base.Items; }
        }
    }
}

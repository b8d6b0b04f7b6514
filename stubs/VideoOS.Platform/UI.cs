// Stand-in for the VMS client SDK: the item picker lists the given items of one kind by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VideoOS.Platform.UI
{
    /// <summary>
    /// Lets the user pick one of the given items of the filter's kind.
    /// </summary>
    public class ItemPickerForm : Form
    {
        private readonly ListBox _items = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };

        public ItemPickerForm()
        {
            Text = "Select Item";
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Enabled = false };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            _items.SelectedIndexChanged += (s, e) => ok.Enabled = _items.SelectedItem != null;
            Controls.AddRange(new Control[] { _items, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public Guid KindFilter { get; set; }

        public Item SelectedItem
        {
            get { return (Item)_items.SelectedItem; }
        }

        public void Init(List<Item> items)
        {
            _items.Items.AddRange(items.Where(i => i.FQID.Kind == KindFilter).ToArray());
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using EasyBiz.Api.Base;

namespace EasyBiz.UI
{
    /// <summary>
    /// What the item panes share: the list of the base's items, Add and Delete, and the editor of
    /// the selected item, whose changes go into the item at once.
    /// </summary>
    public partial class ItemsPane : UserControl
    {
        bool m_Updating;

        public ItemsPane()
        {
            InitializeComponent();
            m_EditPanel.ControlAdded += OnEditControlAdded;
        }

        #region What each pane gives
        protected virtual IList Items
        {
            get { return new ArrayList(); }
        }

        protected virtual BaseItem NewItem()
        {
            return null;
        }

        protected virtual string[] ItemToRow(BaseItem p_Item)
        {
            return new string[] { p_Item.ID };
        }

        /// <summary>
        /// Fills the choices taken from the base, such as customer and product names.
        /// </summary>
        protected virtual void ChoicesToUI()
        {
        }

        protected virtual void ItemToUI(BaseItem p_Item)
        {
        }

        protected virtual void UIToItem(BaseItem p_Item)
        {
        }

        /// <summary>
        /// The transactions shown under the selected item, in m_RelatedList.
        /// </summary>
        protected virtual List<Transaction> RelatedTransactions(BaseItem p_Item)
        {
            return null;
        }
        #endregion

        //--------------------------------------------------------------------
        protected BaseItem SelectedItem
        {
            get { return m_List.SelectedItems.Count > 0 ? m_List.SelectedItems[0].Tag as BaseItem : null; }
        }

        //--------------------------------------------------------------------
        public void ToUI()
        {
            ListToUI(SelectedItem);
        }

        //--------------------------------------------------------------------
        internal static string Money(double p_Value)
        {
            return p_Value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// The IDs that go with a picked customer or product name, empty when the base has none.
        /// </summary>
        protected static string CustomerID(string p_Name)
        {
            Customer l_Customer = EBBase.Instance.GetCustomerFromName(p_Name);
            return l_Customer != null ? l_Customer.ID : "";
        }

        protected static string ProductID(string p_Name)
        {
            Product l_Product = EBBase.Instance.GetProductFromName(p_Name);
            return l_Product != null ? l_Product.ID : "";
        }

        //--------------------------------------------------------------------
        protected static void ChoicesToBox(ComboBox p_Box, IEnumerable p_Choices)
        {
            p_Box.Items.Clear();
            foreach (object i_Choice in p_Choices)
            {
                p_Box.Items.Add(i_Choice);
            }
        }

        //--------------------------------------------------------------------
        void ListToUI(BaseItem p_Selected)
        {
            m_Updating = true;
            ChoicesToUI();
            m_List.BeginUpdate();
            m_List.Items.Clear();
            foreach (BaseItem i_Item in Items)
            {
                ListViewItem l_Row = m_List.Items.Add("");
                l_Row.Tag = i_Item;
                RowToUI(l_Row);
                if (i_Item == p_Selected)
                {
                    l_Row.Selected = true;
                    l_Row.EnsureVisible();
                }
            }
            m_List.EndUpdate();
            m_Updating = false;
            SelectionToUI();
        }

        //--------------------------------------------------------------------
        void RowToUI(ListViewItem p_Row)
        {
            string[] l_Columns = ItemToRow((BaseItem)p_Row.Tag);
            p_Row.SubItems.Clear();
            p_Row.Text = l_Columns[0];
            for (int i = 1; i < l_Columns.Length; ++i)
            {
                p_Row.SubItems.Add(l_Columns[i]);
            }
        }

        //--------------------------------------------------------------------
        void SelectionToUI()
        {
            BaseItem l_Item = SelectedItem;
            m_Updating = true;
            m_EditPanel.Enabled = (l_Item != null);
            m_RelatedList.Items.Clear();
            if (l_Item != null)
            {
                ItemToUI(l_Item);
                List<Transaction> l_Related = RelatedTransactions(l_Item);
                if (l_Related != null)
                {
                    foreach (Transaction i_Trans in l_Related)
                    {
                        m_RelatedList.Items.Add(new ListViewItem(new string[] { i_Trans.TransactionDate.ToShortDateString(), i_Trans.Product, Money(i_Trans.Value), i_Trans.Status.ToString() }));
                    }
                }
            }
            m_Updating = false;
        }

        //--------------------------------------------------------------------
        void OnEditControlAdded(object sender, ControlEventArgs e)
        {
            // Every editing control of a pane writes the selected item back when it changes; a
            // NumericUpDown reports its value only, as reading it while typed in reformats it.
            if (e.Control is TextBox || e.Control is ComboBox)
                e.Control.TextChanged += OnFieldChanged;
            if (e.Control is NumericUpDown)
                ((NumericUpDown)e.Control).ValueChanged += OnFieldChanged;
            if (e.Control is DateTimePicker)
                ((DateTimePicker)e.Control).ValueChanged += OnFieldChanged;
            if (e.Control is ComboBox)
                ((ComboBox)e.Control).SelectedIndexChanged += OnFieldChanged;
            if (e.Control is CheckBox)
                ((CheckBox)e.Control).CheckedChanged += OnFieldChanged;
        }

        //--------------------------------------------------------------------
        protected void OnFieldChanged(object sender, EventArgs e)
        {
            if (!m_Updating && SelectedItem != null)
            {
                m_Updating = true;
                UIToItem(SelectedItem);
                RowToUI(m_List.SelectedItems[0]);
                m_Updating = false;
            }
        }

        //--------------------------------------------------------------------
        private void OnSelectionChanged(object sender, EventArgs e)
        {
            if (!m_Updating)
            {
                SelectionToUI();
            }
        }

        //--------------------------------------------------------------------
        private void OnAdd(object sender, EventArgs e)
        {
            BaseItem l_Item = NewItem();
            Items.Add(l_Item);
            ListToUI(l_Item);
        }

        //--------------------------------------------------------------------
        private void OnDelete(object sender, EventArgs e)
        {
            if (SelectedItem != null)
            {
                Items.Remove(SelectedItem);
                ListToUI(null);
            }
        }
    }

    //**********************************************************************
    /// <summary>
    /// A list in details view. Under Mono its column headers are lost when its items change while
    /// it is hidden, as on another tab, so they are laid out again when it is shown.
    /// </summary>
    public class DetailsList : ListView
    {
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                HeaderStyle = ColumnHeaderStyle.None;
                HeaderStyle = ColumnHeaderStyle.Clickable;
            }
        }
    }

    //**********************************************************************
    /// <summary>
    /// An amount, with cents, that can only hold a valid value.
    /// </summary>
    public class AmountBox : NumericUpDown
    {
        public AmountBox()
        {
            DecimalPlaces = 2;
            Minimum = -1000000000;
            Maximum = 1000000000;
        }
    }
}

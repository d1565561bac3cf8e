/*
 * Plugs products into ItemsPane by overriding its hooks: the base's product list, a default for
 * new entries, the name and release-date column texts, and copying between one Product and the
 * edit fields. Every hook casts its BaseItem to Product, so any other item type throws
 * InvalidCastException.
 */
using System;
using System.Collections;
using EasyBiz.Api.Base;

namespace EasyBiz.UI
{
    public partial class ProductsPane : ItemsPane
    {
        public ProductsPane()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------------
        protected override IList Items
        {
            get { return EBBase.Instance.Products; }
        }

        protected override BaseItem NewItem()
        {
            Product l_Product = new Product();
            l_Product.Name = "New product";
            l_Product.ReleaseDate = DateTime.Today;
            return l_Product;
        }

        protected override string[] ItemToRow(BaseItem p_Item)
        {
            Product l_Product = (Product)p_Item;
            return new string[] { l_Product.Name, l_Product.ReleaseDate.ToShortDateString() };
        }

        protected override void ItemToUI(BaseItem p_Item)
        {
            Product l_Product = (Product)p_Item;
            m_NameBox.Text = l_Product.Name;
            // Setting a DateTimePicker's Value below its MinDate throws, so an earlier date such
            // as DateTime.MinValue is shown as MinDate; UIToItem then saves MinDate back if the
            // product is written out.
            m_ReleaseDateBox.Value = l_Product.ReleaseDate < m_ReleaseDateBox.MinDate ? m_ReleaseDateBox.MinDate : l_Product.ReleaseDate;
            m_CommentBox.Text = l_Product.Comment;
        }

        protected override void UIToItem(BaseItem p_Item)
        {
            Product l_Product = (Product)p_Item;
            l_Product.Name = m_NameBox.Text;
            l_Product.ReleaseDate = m_ReleaseDateBox.Value;
            l_Product.Comment = m_CommentBox.Text;
        }
    }
}

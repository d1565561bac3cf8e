/*
 * Runs a new HomeReport over the shared base on each ToUI call. It shows the report's two totals,
 * a table of months and a table of billed amounts per product.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EasyBiz.Api.Base;
using EasyBiz.Api.Reports;

namespace EasyBiz.UI
{
    /// <summary>
    /// The dashboard: the HomeReport of the base.
    /// </summary>
    public partial class HomePane : UserControl
    {
        public HomePane()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------------
        public void ToUI()
        {
            HomeReport l_Report = new HomeReport();
            l_Report.Execute(EBBase.Instance);
            m_TotalBilledLabel.Text = "Total billed: " + ItemsPane.Money(l_Report.TotalBilled);
            m_TotalNetLabel.Text = "Total net: " + ItemsPane.Money(l_Report.TotalNet);

            // Clearing first makes a repeated ToUI call replace the rows instead of adding to
            // them.
            m_TrailingList.Items.Clear();
            foreach (TrailingValues i_Month in l_Report.TrailingValues)
            {
                // The cells follow the Month, Billed, Charged, Net column order.
                m_TrailingList.Items.Add(new ListViewItem(new string[] { i_Month.Label, ItemsPane.Money(i_Month.Billed), ItemsPane.Money(i_Month.Charged), ItemsPane.Money(i_Month.Net) }));
            }

            m_ProductsList.Items.Clear();
            foreach (KeyValuePair<string, double> i_Product in l_Report.PerProduct)
            {
                // Adds one row for each product key, in the order PerProduct enumerates them.
                m_ProductsList.Items.Add(new ListViewItem(new string[] { i_Product.Key, ItemsPane.Money(i_Product.Value) }));
            }
        }
    }
}

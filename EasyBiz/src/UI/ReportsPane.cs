/*
 * Runs QuarterlyBilledReport over the base for the year in the spin box, then lists the four
 * quarter totals and the year total, each formatted by ItemsPane.Money.
 */
using System;
using System.Windows.Forms;
using EasyBiz.Api.Base;
using EasyBiz.Api.Reports;

namespace EasyBiz.UI
{
    /// <summary>
    /// The QuarterlyBilledReport of the base for the year the user picks.
    /// </summary>
    public partial class ReportsPane : UserControl
    {
        public ReportsPane()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates m_YearBox and gives it its range
            // of 1900 to 9999. The current year falls inside that range.
            m_YearBox.Value = DateTime.Today.Year;
        }

        //--------------------------------------------------------------------
        private void OnShow(object sender, EventArgs e)
        {
            QuarterlyBilledReport l_Report = new QuarterlyBilledReport();
            l_Report.Execute(EBBase.Instance, (int)m_YearBox.Value);

            // Clearing first means that pressing Show again replaces the five rows instead of
            // appending another set.
            m_QuartersList.Items.Clear();
            m_QuartersList.Items.Add(new ListViewItem(new string[] { "Q1", ItemsPane.Money(l_Report.BilledQ1) }));
            m_QuartersList.Items.Add(new ListViewItem(new string[] { "Q2", ItemsPane.Money(l_Report.BilledQ2) }));
            m_QuartersList.Items.Add(new ListViewItem(new string[] { "Q3", ItemsPane.Money(l_Report.BilledQ3) }));
            m_QuartersList.Items.Add(new ListViewItem(new string[] { "Q4", ItemsPane.Money(l_Report.BilledQ4) }));
            m_QuartersList.Items.Add(new ListViewItem(new string[] { "Total", ItemsPane.Money(l_Report.BilledTotal) }));
        }
    }
}

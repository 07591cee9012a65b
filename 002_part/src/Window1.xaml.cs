/*
 * Lists the Northwind customers in a Telerik grid with a pager, both bound to one queryable view
 * over the data context's Customers table.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Controls;
using DataLayer;

namespace WpfApplication
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1: Window
    {
        private NorthwindDataContext context = null;
        private QueryableCollectionView view = null;

        public Window1()
        {
            InitializeComponent();
            context = new NorthwindDataContext (); 
            view = new QueryableCollectionView(context.Customers);
            // The grid and the pager share this one view, so the paging that the pager sets
            // applies to the rows the grid shows.
            RadGridView1.ItemsSource = view;
            RadDataPager.Source = view;
        }
    }
}

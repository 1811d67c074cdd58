using System;
using System.Collections;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    //Class to sort scenes in list view
    public class AppScenesListViewColumnSorter : IComparer 
    {
        private int ColumnToSort;
        private SortOrder OrderOfSort;
        private CaseInsensitiveComparer ObjectCompare;

        public AppScenesListViewColumnSorter() {
            
            // Initialize the column to '0' and sort order to 'none'
            ColumnToSort = 0;
            OrderOfSort = SortOrder.None;
            ObjectCompare = new CaseInsensitiveComparer();
        }

        public int Compare(object x, object y) 
        {
            int compareResult;
            ListViewItem listviewX, listviewY;

            // Cast the objects to be compared to ListViewItem objects
            listviewX = (ListViewItem)x;
            listviewY = (ListViewItem)y;

             // Compare the two items
            //If sorting order IS number (#Frames)
            if (ColumnToSort == 2)
            {
                int n = 0;
                int nn = 0;
                n = Convert.ToInt32(listviewX.SubItems[ColumnToSort].Text);
                nn = Convert.ToInt32(listviewY.SubItems[ColumnToSort].Text);
                compareResult = ObjectCompare.Compare(n, nn);
            }
            //Else
            else
            {
                compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);
            }

            // Calculate correct return value based on object comparison
            if (OrderOfSort == SortOrder.Ascending) 
            {
                return compareResult;
            }
            else if (OrderOfSort == SortOrder.Descending) 
            {
                return (-compareResult);
            }
            else 
            {
                return 0;
            }
        }

        public int SortColumn 
        {
            set 
            {
                ColumnToSort = value;
            }
            get 
            {
                return ColumnToSort;
            }
        }

        public SortOrder Order 
        {
            set 
            {
                OrderOfSort = value;
            }
            get 
            {
                return OrderOfSort;
            }
        }
    }
}

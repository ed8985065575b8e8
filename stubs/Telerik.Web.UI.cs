// Stands in for Telerik.Web.UI, which no registry serves.
using System;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// This stub is empty, so unlike the real RadScriptManager it registers no scripts.
    /// </summary>
    public class RadScriptManager : System.Web.UI.Control
    {
    }

    public class GridItemEventArgs : EventArgs
    {
    }

    public class GridInsertedEventArgs : EventArgs
    {
    }

    public class GridNeedDataSourceEventArgs : EventArgs
    {
    }

    public class GridCommandEventArgs : EventArgs
    {
        public GridDataItem Item;
    }

    public class GridDataItem
    {
        public DataKey Key;

        public object GetDataKeyValue(string name)
        {
            return Key[name];
        }
    }

    public class RadGrid : GridView
    {
        public event EventHandler<GridNeedDataSourceEventArgs> NeedDataSource;

        public event EventHandler<GridCommandEventArgs> DeleteCommand;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!Page.IsPostBack)
            {
                DataBind();
            }
        }

        protected override void PerformSelect()
        {
            // This is raised without a null check, so having no handler throws here.
            NeedDataSource(this, new GridNeedDataSourceEventArgs());
            base.PerformSelect();
        }

        protected override void OnRowDeleting(GridViewDeleteEventArgs e)
        {
            DeleteCommand(this, new GridCommandEventArgs { Item = new GridDataItem { Key = DataKeys[e.RowIndex] } });
            DataBind();
        }
    }
}

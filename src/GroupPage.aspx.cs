public partial class View_Page_GroupPage : System.Web.UI.Page
{

    /// <summary>
    /// form1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// ScriptManager控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移并到代码隐藏文件。
    /// </remarks>
    protected global::Telerik.Web.UI.RadScriptManager ScriptManager;

    /// <summary>
    /// GroupGrid 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移并到代码隐藏文件。
    /// </remarks>
    protected global::Telerik.Web.UI.RadGrid GroupGrid;

    private PolicyController policyController = new PolicyController();

    private System.Data.DataTable groupList;

    /// <summary>
    /// Runs on every request, postbacks included, so the grid always binds to a freshly fetched
    /// list. NeedDataSource depends on this having run first.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        groupList = policyController.GetGroupList();
    }

    protected void GroupGrid_DeleteCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
    {
        policyController.DeleteGroup(e.Item.GetDataKeyValue("ID"));
        groupList = policyController.GetGroupList();
    }

    protected void GroupGrid_DataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
    {
    }

    protected void GroupGrid_ItemCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
    {
    }

    protected void GroupGrid_ItemInserted(object sender, Telerik.Web.UI.GridInsertedEventArgs e)
    {
    }

    protected void GroupGrid_NeedDataSource(object sender, Telerik.Web.UI.GridNeedDataSourceEventArgs e)
    {
        // RadGrid raises this whenever it needs rows (first load, paging, sorting, rebind), so the
        // grid must not be bound anywhere else with DataBind.
        GroupGrid.DataSource = groupList;
    }
}

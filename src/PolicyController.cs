/*
 * Loads groups from App_Data/Groups.xml as a DataTable; DeleteGroup reloads the file, removes the
 * row with the given ID and rewrites the file with its schema.
 */
using System.Data;
using System.Web;

public class PolicyController
{
    private readonly string path = HttpRuntime.AppDomainAppPath + "App_Data/Groups.xml";

    public DataTable GetGroupList()
    {
        var groups = new DataSet();
        groups.ReadXml(path);
        return groups.Tables[0];
    }

    public void DeleteGroup(object id)
    {
        var table = GetGroupList();
        // Rows.Find only works once a primary key is set, and it gives null for an unknown ID.
        table.PrimaryKey = new[] { table.Columns["ID"] };
        table.Rows.Find(id).Delete();
        table.DataSet.WriteXml(path, XmlWriteMode.WriteSchema);
    }
}

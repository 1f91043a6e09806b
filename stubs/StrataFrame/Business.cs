// Stand-in for MicroFour StrataFrame's business layer (not served by NuGet): a business object fills its
// table from its data source, and a binding source lists that table's rows to a bound control.
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MicroFour.StrataFrame.Data;
using MySqlConnector;

namespace MicroFour.StrataFrame.Business
{
    public class BusinessLayer : Component
    {
        public BusinessLayer(IContainer container)
        {
            container.Add(this);
        }

        public string DataSourceKey { get; set; } = "";

        public DataTable CurrentDataTable { get; } = new DataTable();

        public ContainerControl ParentContainer { get; set; }

        public ISynchronizeInvoke SynchronizingObject { get; set; }

        protected void FillDataTable(string commandText)
        {
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(commandText, ConnectionManager.Connections[this.DataSourceKey]))
            {
                this.CurrentDataTable.Clear();
                adapter.Fill(this.CurrentDataTable);
            }
        }
    }

    public class BusinessBindingSource : BindingSource
    {
        private BusinessLayer businessObject;

        public BusinessBindingSource(IContainer container) : base(container)
        {
        }

        public BusinessLayer BusinessObject
        {
            get { return this.businessObject; }
            set { this.businessObject = value; this.DataSource = value.CurrentDataTable; }
        }

        public Form ParentForm { get; set; }
    }
}

// Stand-in for the FastReport report engine, a renderer that no registry serves. Load reads the
// .frx template, RegisterData keeps the rows, and Show or Design opens a plain window that lists
// the registered rows under the template's name.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    public class Report
    {
        private string ReportName;
        private readonly List<DataTable> Tables = new List<DataTable>();

        public void Load(string path)
        {
            path = path.Replace('\\', '/');
            if (!File.Exists(path)) throw new FileNotFoundException("Report template not found", path);
            var xml = new XmlDocument();
            xml.Load(path);
            ReportName = xml.DocumentElement.GetAttribute("ReportName");
            if (ReportName == "") ReportName = Path.GetFileNameWithoutExtension(path);
        }

        public void RegisterData(DataSet data, string name)
        {
            foreach (DataTable table in data.Tables) Tables.Add(table);
        }

        public void RegisterData(DataTable data, string name)
        {
            Tables.Add(data);
        }

        public void Show()
        {
            var window = new Form { Text = ReportName, RightToLeft = RightToLeft.Yes, Width = 900, Height = 600 };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };
            foreach (DataTable table in Tables)
                panel.Controls.Add(new DataGridView { DataSource = table, Width = 860, Height = 500, ReadOnly = true });
            window.Controls.Add(panel);
            window.Show();
        }

        public void Design()
        {
            Show();
        }
    }
}

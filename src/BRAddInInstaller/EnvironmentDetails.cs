/*
 * Shows the saved environment entries in a read-only grid and opens the add/edit dialog from its
 * two buttons. All entries live in one static list, filled from an XML file in the user's
 * application-data folder when the form is built. After each dialog closes, the grid is rebound to
 * that same list, so it shows whatever the dialog changed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BRAddInInstaller
{
    public partial class EnvironmentDetails : Form
    {
        public static Color WELTADORPurple = Color.FromArgb(135, 62, 141);
        /// <summary>
        /// Evaluating this initializer creates the folder the first time the class is used; the
        /// file itself may not exist yet.
        /// </summary>
        public static string FullPath = Path.Combine(Directory.CreateDirectory(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BRAddInInstaller")).FullName, "Environments.xml");
        public static Environments environmentGlobal = new Environments();

        public EnvironmentDetails()
        {
            InitializeComponent();
            this.panel1.BackColor = WELTADORPurple;

            // With no file, whatever list environmentGlobal already holds is kept and shown.
            if (File.Exists(FullPath))
            {
                using (FileStream fs = File.OpenRead(FullPath))
                {
                    XmlSerializer x = new XmlSerializer(typeof(Environments));
                    environmentGlobal = (Environments)x.Deserialize(fs);
                }
            }
            ShowEnvironments();
        }

        private void ShowEnvironments()
        {
            // Clearing the source first forces a rebind, since assigning the same list instance
            // again would not refresh the rows.
            dgvEnvironments.DataSource = null;
            dgvEnvironments.DataSource = environmentGlobal.DetailsList;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new AddEnvironment(environmentGlobal.DetailsList.Select(d => d.Group).Distinct().ToList()).ShowDialog();
            ShowEnvironments();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvEnvironments.SelectedRows.Count == 0)
            {
                return;
            }
            // The grid allows only one selected row, so index 0 is the row to edit.
            new AddEnvironment((Details)dgvEnvironments.SelectedRows[0].DataBoundItem).ShowDialog();
            ShowEnvironments();
        }
    }
}

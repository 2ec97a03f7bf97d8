/*
 * Adds or edits one environment entry (group, environment alias, comment, access point URL and
 * track) in the shared EnvironmentDetails.environmentGlobal list, and saves the whole list as XML
 * to EnvironmentDetails.FullPath. The constructor picks the mode: passing a Details opens edit
 * mode, which relabels the button "Update" and locks the group and environment fields, while the
 * other constructors open add mode. btnAdd_Click checks the required fields and the URL, makes
 * sure the URL ends in a slash, and hands the entry to WriteToXml. WriteToXml refuses a group and
 * environment pair that already exists, otherwise it appends the entry and rewrites the file. The
 * remaining handlers only change the guidance text in lblHint as focus moves between fields.
 */
using Weltador.Application.BRAddInInstaller.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace BRAddInInstaller
{
    public partial class AddEnvironment : Form
    {
        string groupName;
        /// <summary>
        /// Set only in edit mode, as group + "$" + environment of the entry being edited, e.g.
        /// "Applications10$PROD"; UpdateEntry splits it back on '$' to find the entry to replace.
        /// </summary>
        string KeyName;
        bool backEnabled;

        public AddEnvironment()
        {
            InitializeComponent();
            this.panel1.BackColor = EnvironmentDetails.WELTADORPurple;

            // Track choices are fixed items, and cmbTrack is a drop-down list, so a track can only
            // be one of these two strings.
            cmbTrack.Items.Add("Apps 9");
            cmbTrack.Items.Add("Apps 10");

            lblHint.Text = "Name of environment group (e.g. Applications10)";
        }
        /// <summary>
        /// Add mode with the known group names offered in cmbGroup; AddItemsToGroupCmbBox leaves
        /// the group text blank so none is preselected.
        /// </summary>
        public AddEnvironment(List<string> allGroupNames)
        {
            InitializeComponent();
            this.panel1.BackColor = EnvironmentDetails.WELTADORPurple;

            cmbTrack.Items.Add("Apps 9");
            cmbTrack.Items.Add("Apps 10");

            lblHeading.Text = "Add Environment Details";
            lblHint.Text = "Name of environment group (e.g. Applications10)";

            AddItemsToGroupCmbBox(allGroupNames);
           
        }

        /// <summary>
        /// Add mode with the group field filled in ahead of time, but still editable.
        /// </summary>
        public AddEnvironment(string groupName, bool backEnabled)
        {
            InitializeComponent();
            this.panel1.BackColor = EnvironmentDetails.WELTADORPurple;

            this.groupName = groupName;
            cmbTrack.Items.Add("Apps 9");
            cmbTrack.Items.Add("Apps 10");
            lblHeading.Text = "Add Environment Details";
            cmbGroup.Text = groupName;
            lblHint.Text = "Name of environment group (e.g. Applications10)";
            this.backEnabled = backEnabled;
        }

        /// <summary>
        /// Edit mode: fills every field from the existing entry and records its key before the key
        /// fields are disabled, so the entry's identity cannot change during the edit.
        /// </summary>
        public AddEnvironment(Details detail)
        {
            InitializeComponent();
            this.panel1.BackColor = EnvironmentDetails.WELTADORPurple;

            txtEnvironment.Text = detail.Environment;
            txtUrl.Text = detail.Url;
            cmbGroup.Text = detail.Group;
            txtComment.Text = detail.Comment;

            cmbTrack.Items.Add("Apps 9");
            cmbTrack.Items.Add("Apps 10");
            lblHeading.Text = "Edit Environment Details";
            // Because cmbTrack is a drop-down list, setting Text selects the matching item; a
            // value that is not in the list leaves nothing selected.
            cmbTrack.Text = detail.Track;
            btnAdd.Text = "Update";
            this.KeyName = this.cmbGroup.Text + "$" + this.txtEnvironment.Text;

            cmbGroup.Enabled = false;
            txtEnvironment.Enabled = false;

            lblHint.Text = "Environment comment";
        }

        /// <summary>
        /// Opens a new EnvironmentDetails window and only hides this one, so this form stays alive.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            EnvironmentDetails EnvironmentDetailForm = new EnvironmentDetails();
            EnvironmentDetailForm.Show();
            this.Hide();
        }
        /// <summary>
        /// Finds the entry whose group and environment match KeyName, removes it from the shared
        /// list and builds its replacement from the form. Removing it first lets WriteToXml's
        /// duplicate check pass for the entry's own key.
        /// </summary>
        private void UpdateEntry()
        {
            string[] keyComps = this.KeyName.Split('$');
            Details updatedDetail = new Details();
           
            for (var t = 0; t < EnvironmentDetails.environmentGlobal.DetailsList.Count; t++)
            {
                var detail = EnvironmentDetails.environmentGlobal.DetailsList.ElementAt(t);
                if (detail.Group == keyComps[0] && detail.Environment == keyComps[1])
                {
                    EnvironmentDetails.environmentGlobal.DetailsList.RemoveAt(t);

                    // Only reached from btnAdd_Click after txtUrl has been checked as non-empty,
                    // which checkUrlFormat needs.
                    string url = checkUrlFormat(txtUrl.Text);
                    updatedDetail.Group = cmbGroup.Text;
                    updatedDetail.Environment = txtEnvironment.Text;
                    updatedDetail.Track = cmbTrack.Text;
                    updatedDetail.Comment = txtComment.Text;
                    updatedDetail.Url = url;
                }
            }

            // Adds the rebuilt entry and rewrites the file; a false result means another entry
            // already holds the same group and environment.
            if (WriteToXml(updatedDetail))
            {
                MessageBox.Show("Environment details updated successfully.",
              Resources.MSGAPPLICATIONNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Environment with specified \"Group = " + updatedDetail.Group + "\" and \"Environment = "
                                + updatedDetail.Environment + "\" already exist.",
                            Resources.MSGAPPLICATIONNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Details details = new Details();
            // The button text decides the mode: "Update" is set only by the edit constructor.
            if (btnAdd.Text.Equals("Update"))
            {
                // In edit mode the track is not checked, since it was loaded from the existing
                // entry.
                if (txtEnvironment.Text.Equals("") || txtUrl.Text.Equals(""))
                {
                    MessageBox.Show("Environment, Access Point URL and Track are mandatory fields.", Resources.MSGAPPLICATIONNAME,
                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (isValidURL(txtUrl.Text))
                    {
                        UpdateEntry();
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Invalid URL format, please check URL.", Resources.MSGAPPLICATIONNAME,
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            else
            {
                // SelectedIndex is -1 when no track has been chosen, so add mode requires an
                // explicit track choice.
                if (txtEnvironment.Text.Equals("") || txtUrl.Text.Equals("") || cmbTrack.SelectedIndex <= -1)
                {
                    MessageBox.Show("Environment, Access Point URL and Track are mandatory fields.", Resources.MSGAPPLICATIONNAME,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {

                    if (isValidURL(txtUrl.Text))
                    {
                        string url = checkUrlFormat(txtUrl.Text);

                        // A blank group is saved as "No Group", so such entries still have a group
                        // name and can still be told apart by their environment.
                        if (cmbGroup.Text.Equals(""))
                        {
                            details.Group = "No Group";
                            details.Comment = txtComment.Text;
                            details.Environment = txtEnvironment.Text;
                            details.Url = url;
                            details.Track = cmbTrack.GetItemText(this.cmbTrack.SelectedItem);
                        }
                        else
                        {
                            details.Group = this.cmbGroup.Text;
                            details.Comment = txtComment.Text;
                            details.Environment = txtEnvironment.Text;
                            details.Url = url;
                            details.Track = cmbTrack.GetItemText(this.cmbTrack.SelectedItem);
                        }

                        // On success, group and track are kept, so further environments can be
                        // added to the same group without picking them again.
                        if (WriteToXml(details))
                        {
                            MessageBox.Show("Environment details added successfully.", Resources.MSGAPPLICATIONNAME,
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtComment.Text = "";
                            txtEnvironment.Text = "";
                            txtUrl.Text = "";
                            lblHint.Text = "";
                        }
                        else
                        {
                            MessageBox.Show("Environment with specified \"Group = " + details.Group + "\" and \"Environment = "
                                            + details.Environment + "\" already exist.",
                                        Resources.MSGAPPLICATIONNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid URL format, please check URL.",
                            Resources.MSGAPPLICATIONNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                
                
            }
        }

      
        private bool isValidURL(string url)
        {
            return Uri.IsWellFormedUriString(url, UriKind.RelativeOrAbsolute );
        }
        private string checkUrlFormat(string url)
        {
            string lastStringChar = url.Substring(url.Length - 1, 1);
            if (!lastStringChar.Equals("/"))
            {
                url = url + "/";
            }

            return url;
        }

        /// <summary>
        /// Returns false and changes nothing if the group and environment pair exists. Otherwise it
        /// adds the entry to the in-memory list and then writes the whole list to the file.
        /// </summary>
        private bool WriteToXml(Details detail)
        {
            bool entryAdded = false;
            if (!checkEntryExist(detail))
            {
                EnvironmentDetails.environmentGlobal.DetailsList.Add(detail);
                // FileMode.Create truncates an existing file, so the file is fully replaced by the
                // current in-memory list on every save.
                using (FileStream fs = File.Open(EnvironmentDetails.FullPath, FileMode.Create))
                {
                    // Serializes the Environments root, so each Details in DetailsList becomes an
                    // XML element using the public properties.
                    XmlSerializer x = new XmlSerializer(typeof(Environments));
                    x.Serialize(fs, EnvironmentDetails.environmentGlobal);
                }
                entryAdded = true;
            }
            else
            {
                entryAdded = false;
            }

            return entryAdded;
        }

        /// <summary>
        /// Compares environment and group with ordinal, case-sensitive string equality. It scans
        /// the whole list and reports true if any entry matches, e.g. "PROD" and "prod" in the same
        /// group count as different entries.
        /// </summary>
        private bool checkEntryExist(Details detail)
        {
            bool entryExist = false;
            foreach(Details entry in EnvironmentDetails.environmentGlobal.DetailsList)
            {
                if (entry.Environment == detail.Environment && entry.Group == detail.Group)
                {
                    entryExist = true;
                }
            }

            return entryExist;
        }

        /// <summary>
        /// Ends the whole application, not just this dialog.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void btnBack_Click_1(object sender, EventArgs e)
        {
            this.Hide();
        }

        

        /// <summary>
        /// Close ends this dialog; the shared list and file keep whatever was saved before.
        /// </summary>
        private void btnBck_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Show Hint
        /// <summary>
        /// Guidance text for the focused field is shown in lblHint below the inputs.
        /// </summary>
        private void txtGroup_TextChanged(object sender, EventArgs e)
        {
            lblHint.Text = "Name of environment group (e.g. Applications10)";
        }

        private void txtGroup_Click(object sender, EventArgs e)
        {
            lblHint.Text = "Name of environment group (e.g. Applications10)";
        }

        private void txtEnvironment_TextChanged(object sender, EventArgs e)
        {
            lblHint.Text = "Environment alias (e.g. PROD, DEV, TEST etc)";
        }

        private void txtEnvironment_Click(object sender, EventArgs e)
        {
            lblHint.Text = "Environment alias (e.g. PROD, DEV, TEST etc)";
        }

        private void txtComment_TextChanged(object sender, EventArgs e)
        {
            lblHint.Text = "Environment comment";
        }

        private void txtComment_Click(object sender, EventArgs e)
        {
            lblHint.Text = "Environment comment";
        }

        private void txtUrl_TextChanged(object sender, EventArgs e)
        {
            lblHint.Text = "Environment access point URL. Format: http[s]://<hostname_and_domain>:<port>/\n(e.g. https://server1.corp.example:58080/)";
        }

        private void txtUrl_Click(object sender, EventArgs e)
        {
            lblHint.Text = "Environment access point URL. Format: http[s]://<hostname_and_domain>:<port>/\n(e.g. https://server1.corp.example:58080/)";
        }

        /// <summary>
        /// Track needs no hint, so choosing one clears the label.
        /// </summary>
        private void cmbTrack_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblHint.Text = "";
        }
        #endregion

        #region Add group names to combo box.
        /// <summary>
        /// Clears existing items first, so calling this twice does not duplicate group names.
        /// Blanking the text afterwards leaves the user to choose or type a group.
        /// </summary>
        private void AddItemsToGroupCmbBox(List<string> groupNames)
        {
            cmbGroup.Items.Clear();
         
            foreach(string group in groupNames)
            {
                cmbGroup.Items.Add(group);
            }
            cmbGroup.Text = "";
        }
        #endregion

        private void cmbGroup_TextChanged(object sender, EventArgs e)
        {
            lblHint.Text = "Name of environment group (e.g. Applications10)";
        }

        private void cmbGroup_MouseClick(object sender, MouseEventArgs e)
        {
            lblHint.Text = "Name of environment group (e.g. Applications10)";
        }

        private void cmbTrack_MouseClick(object sender, MouseEventArgs e)
        {
            lblHint.Text = "";
        }

        /// <summary>
        /// The Validated handlers advance the hint along the tab order (group, environment,
        /// comment, URL, track), showing the hint for the field that gets focus next.
        /// </summary>
        private void cmbGroup_Validated(object sender, EventArgs e)
        {
            lblHint.Text = "Environment alias (e.g. PROD, DEV, TEST etc)";
        }

        private void txtEnvironment_Validated(object sender, EventArgs e)
        {
            lblHint.Text = "Environment comment";
        }

        private void txtComment_Validated(object sender, EventArgs e)
        {
            lblHint.Text = "Environment access point URL. Format: http[s]://<hostname_and_domain>:<port>/\n(e.g. https://server1.corp.example:58080/)";
        }

        private void txtUrl_Validated(object sender, EventArgs e)
        {
            lblHint.Text = "";
        }

        private void cmbTrack_Validated(object sender, EventArgs e)
        {
            lblHint.Text = "";
        }

        /// <summary>
        /// Leaving the Close button shows the group hint again, since the group field is first in
        /// the tab order.
        /// </summary>
        private void btnBck_Validated(object sender, EventArgs e)
        {
            lblHint.Text = "Name of environment group (e.g. Applications10)";
        }
    }

    /// <summary>
    /// One environment entry. Group and Environment together form its key, both in checkEntryExist
    /// and in KeyName. Public get/set properties are what XmlSerializer reads and writes.
    /// </summary>
    public class Details
    {
        string group,
               environment,
               comment,
               url,
               track;
        
        public string Group
        {
            get { return group; }
            set { group = value; }
        }
        public string Environment
        {
            get { return environment; }
            set { environment = value; }
        }
        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }
        public string Url
        {
            get { return url; }
            set { url = value; }
        }
        public string Track
        {
            get { return track; }
            set { track = value; }
        }
    }
    /// <summary>
    /// Root object written to and read from the XML file; the constructor creates an empty list so
    /// a new instance can take entries at once.
    /// </summary>
    public class Environments
    {
        public Environments()
        {
            this.DetailsList = new List<Details>();
        }
        public  List<Details> DetailsList { get; set; }
    }
}

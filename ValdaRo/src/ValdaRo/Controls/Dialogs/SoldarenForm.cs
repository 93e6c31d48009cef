/*
 * Form base that, when AllowSerialization is set, restores its window position, size and state
 * from an XML file at ConfigPath while loading and writes them back to that file after closing.
 * One FormSerializer instance carries these values between the two events. OnLoad replaces it with
 * the deserialized copy, and OnClosed updates it from the live form before serializing it. With
 * serialization off, both overrides just call the base Form handlers.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization; // Used for serializing the form
using System.ComponentModel;
using System.IO;

namespace ValdaRo.Controls.Dialogs
{
    ///<summary>
    /// SoldarenForm class inherits all functions of the Form class. It also provides 
    /// serialization.
    ///</summary>
    public class SoldarenForm : Form
    {
        #region Private Data member
        /// <summary>
        /// Holds the values written on close. It starts as a fresh instance and is replaced by the
        /// file's contents in OnLoad, so any field not refreshed on close keeps its loaded value.
        /// </summary>
        private FormSerializer fSerializer = null;
        private StringDictionary fProperties = null;
        #endregion

        #region Private and internal Variables
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor

        public SoldarenForm()
        {
            InitializeComponent();
            this.fSerializer = new FormSerializer();
            fProperties = new StringDictionary();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Off by default, so a subclass must set this, and ConfigPath, before OnLoad runs for the
        /// file to be read.
        /// </summary>
        [DefaultValue(false)]
        public Boolean AllowSerialization { get; set; }

        [Browsable(false)]
        public String ConfigPath { get; set; }

        #endregion
        #region Serialization and Deserialzation functions

        /// <summary>
        /// On load of form
        /// 1) Deserialize from an xml file.
        /// 2) Assign the deserialized values.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            if (!AllowSerialization)
            {
                base.OnLoad(e);
                return;
            }
            // The outer finally makes base.OnLoad run, and the Load event fire, even if reading or
            // deserializing throws; the exception still propagates afterwards.
            try
            {
                // if file not present then keep the default form settings.
                if (File.Exists(ConfigPath) == true)
                {
                    // File.Exists returns false for a null or empty path, so an unset ConfigPath
                    // just leaves the designer defaults in place.
                    XmlSerializer oSerializer = new XmlSerializer(typeof(FormSerializer));
                    System.IO.TextReader oTextReader = new System.IO.StreamReader(ConfigPath);
                    try
                    {
                        fSerializer = oSerializer.Deserialize(oTextReader) as FormSerializer;
                        this.Location = fSerializer.Location;
                        this.Size = fSerializer.Size;
                        this.WindowState = fSerializer.WindowState;
                    }
                    finally
                    {
                        // Releases the file handle even when Deserialize fails on a malformed
                        // file.
                        oTextReader.Close();
                    }
                }
            }
            finally
            {
                base.OnLoad(e);
            }

        }

        /// <summary>
        /// On closing the form, save the data.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            if (!AllowSerialization)
            {
                base.OnClosed(e);
                return;
            }

            try
            {
                // With no path nothing is written, though base.OnClosed still runs through the
                // finally.
                if (String.IsNullOrEmpty(ConfigPath) == false)
                {
                    fSerializer.WindowState = this.WindowState;
                    // Minimized or maximized bounds are not the normal window bounds, so in those
                    // states the previously loaded or default Location and Size are kept. For
                    // example, closing a maximized form saves Maximized together with the bounds
                    // read at load, and the next load restores that size before applying the
                    // state.
                    if ((this.WindowState != FormWindowState.Minimized) &&
                        (this.WindowState != FormWindowState.Maximized))
                    {
                        fSerializer.Location = this.Location;
                        fSerializer.Size = this.Size;
                    }

                    XmlSerializer oSerializer = new XmlSerializer(typeof(FormSerializer));
                    // This StreamWriter constructor overwrites any existing file at ConfigPath
                    // rather than appending.
                    System.IO.TextWriter oWriter = new System.IO.StreamWriter(ConfigPath);
                    try
                    {
                        oSerializer.Serialize(oWriter, fSerializer);
                    }
                    finally
                    {
                        oWriter.Close();
                    }
                }
            }
            finally
            {
                base.OnClosed(e);
            }
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SoldarenForm
            // 
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "RsForm";
            this.ResumeLayout(false);

        }
        #endregion
    }
}

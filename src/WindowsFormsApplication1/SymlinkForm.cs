/*
 * Collects a source folder, a destination folder and an optional icons folder. It validates them,
 * opens an appended log.txt and starts a Generator on a new thread, passing the form itself. The
 * form's public methods can be called from that worker thread: each checks InvokeRequired and, if
 * needed, re-runs itself on the UI thread through Control.Invoke. Counters live only in label
 * text, and the UI is re-enabled and the log closed in finalize. The log must therefore be open
 * between the Generate click and finalize.
 */
using MyMoviesGenreSymlinker.Properties;
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class SymlinkForm : Form
    {
        /// <summary>
        /// Each delegate matches the signature of one public update method, so that method can pass
        /// itself to Control.Invoke when called off the UI thread.
        /// </summary>
        private delegate void setNumSourceFoldersCallback(int num);
        private delegate void setProgressMaxCallback(int num);
        private delegate void incNumGenresCreatedCallback();
        private delegate void incNumSymlinksSkippedCallback();
        private delegate void incNumSymlinksCreatedCallback();
        private delegate void incNumSymlinksFailedCallback();
        private delegate void incIconsCopiedCallback();
        private delegate void incProgressBarCallback();
        private delegate void setMessageCallback( string message, bool error=false );
        private delegate void addLogMessageCallback( string text );
        private delegate void finalizeCallback();


        private const string PRODUCT_VERSION = "1.0";
        /// <summary>
        /// Created for each run in generateButton_Click and cleared in finalize; cancelButton_Click
        /// relies on it being set while the Cancel button is enabled.
        /// </summary>
        private Generator generator;
        /// <summary>
        /// Opened with File.AppendText relative to the current working directory, written only by
        /// addLogMessage and the Generate handler, and closed in finalize; calling addLogMessage
        /// before the first run opens it would throw NullReferenceException.
        /// </summary>
        private StreamWriter log;

        public SymlinkForm()
        {
            InitializeComponent();

            versionLabel.Text = "v" + PRODUCT_VERSION + " by Pritemex Software";
        }        

        /// <summary>
        /// The text box takes SelectedPath whatever ShowDialog returns, so cancelling the dialog
        /// writes back whatever path the dialog last held.
        /// </summary>
        private void sourceBrowserButton_Click(object sender, EventArgs e)
        {
            sourceFolderBrowser.ShowDialog();
            sourceFolderTextBox.Text = sourceFolderBrowser.SelectedPath;
        }

        private void destFolderButton_Click(object sender, EventArgs e)
        {
            destFolderBrowser.ShowDialog();
            destFolderTextBox.Text = destFolderBrowser.SelectedPath;
        }

        /// <summary>
        /// Counters are reset to "0" first because the inc methods parse the label text and add one
        /// to it. Validation stops at the first failing check and shows a red message.
        /// </summary>
        private void generateButton_Click(object sender, EventArgs e)
        {
            // Clear everything
            numGenresLabel.Text = "0";
            numIconsCopiedLabel.Text = "0";
            numSourceFoldersLabel.Text = "0";
            numSymlinksCreatedLabel.Text = "0";
            numSymlinksFailedLabel.Text = "0";
            numSymlinksSkippedLabel.Text = "0";
            progressBar.Value = 0;
            progressBar.Maximum = 0;
            progressStatsLabel.Text = "0/0";

            // Check the inputs
            if( ! Directory.Exists( sourceFolderTextBox.Text ) ) {
                setMessage( "The source does not exist", true);
                return;
            }

            if (!Directory.Exists(destFolderTextBox.Text))
            {
                setMessage("The destination does not exist", true);
                return;
            }

            // This is a plain string comparison, so C:\Movies and C:\Movies\ or C:\movies count as
            // different and pass this check.
            if( sourceFolderTextBox.Text == destFolderTextBox.Text)
            {
                setMessage("The source cannot be the same as the destination", true);
                return;
            }

            // The icons folder is checked only when the box is ticked and its text is not blank;
            // ticked with a blank path is treated as not using icons.
            if( isUsingGenreIcons() && !Directory.Exists( iconsTextBox.Text ) ) {
                setMessage("The icons directory does not exist", true );
                return;
            }

            // Prepare the logging ...
            log = File.AppendText("log.txt");            

            // Prepare the form for the action
            setMessage("Generating ...", false);
            // Generate stays disabled until finalize, so a second run cannot open another writer
            // over the one still in use.
            generateButton.Enabled = false;
            cancelButton.Enabled = true;

            // Now create the generator and run in a thread            
            try
            {
                addLogMessage("--------------------------------------------------------------------------");
                log.WriteLine("Generated: {0} {1}", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
                addLogMessage("Initial checks passed");

                addLogMessage("Generating symlinks");                

                // The icons path is passed whether or not the checkbox is ticked, and the form is
                // passed so the worker can report progress back.
                generator = new Generator( sourceFolderTextBox.Text, destFolderTextBox.Text, iconsTextBox.Text, this);
                ThreadStart threadCallback = new ThreadStart(generator.generate);
                // A new Thread is a foreground thread by default, so the process keeps running
                // until generate returns even after the form closes.
                Thread thread = new Thread(threadCallback);
                thread.Start();
            }
            catch (Exception ex)
            {
                // Only exceptions thrown while building or starting the generator reach this
                // handler; exceptions raised inside the worker thread do not.
                addLogMessage(ex.Message);
            }
        }

        /// <summary>
        /// Invoke is synchronous, so the calling worker blocks until the UI thread has applied the
        /// update. For 25 folders, the progress text becomes "0/25", using the bar's Minimum.
        /// </summary>
        public void setNumSourceFolders( int num) {
            if( numSourceFoldersLabel.InvokeRequired) {
                setNumSourceFoldersCallback d = new setNumSourceFoldersCallback(setNumSourceFolders);
                this.Invoke(d, new object[] { num} );
            } else {
                progressStatsLabel.Text = progressBar.Minimum.ToString() + "/" + num.ToString();
                numSourceFoldersLabel.Text = num.ToString();
            }
        }

        /// <summary>
        /// Must be called before incProgressBar pushes Value past Maximum; the Generate handler
        /// sets Maximum to 0.
        /// </summary>
        public void setProgressMax( int num )
        {
            if( progressBar.InvokeRequired)
            {
                setProgressMaxCallback d = new setProgressMaxCallback(setProgressMax);
                this.Invoke(d, new object[] { num } );
            } else
            {
                progressBar.Maximum = num;
            }
        }

        /// <summary>
        /// For example, label text "4" is parsed, incremented and written back as "5"; the other
        /// inc methods work the same way on their own labels.
        /// </summary>
        public void incNumGenresCreated() {
            if( numGenresLabel.InvokeRequired) {
                incNumGenresCreatedCallback d = new incNumGenresCreatedCallback(incNumGenresCreated);
                this.Invoke(d, new object[]{} );
            } else {
                numGenresLabel.Text = ( Int32.Parse( numGenresLabel.Text ) + 1 ).ToString();
            }
        }

        public void incNumSymlinksSkipped()
        {
            if( numSymlinksSkippedLabel.InvokeRequired)
            {
                incNumSymlinksSkippedCallback d = new incNumSymlinksSkippedCallback(incNumSymlinksSkipped);
                this.Invoke(d, new object[] { } );
            } else
            {
                numSymlinksSkippedLabel.Text = (Int32.Parse(numSymlinksSkippedLabel.Text) + 1).ToString();
            }
        }

        public void incNumSymlinksCreated() {
            if( numSymlinksCreatedLabel.InvokeRequired) {
                incNumSymlinksCreatedCallback d = new incNumSymlinksCreatedCallback(incNumSymlinksCreated);
                this.Invoke(d, new object[]{} );
            } else {
                numSymlinksCreatedLabel.Text = ( Int32.Parse( numSymlinksCreatedLabel.Text ) + 1 ).ToString();
            }

        }

        public void incNumSymlinksFailed() {
            if( numSymlinksFailedLabel.InvokeRequired) {
                incNumSymlinksFailedCallback d = new incNumSymlinksFailedCallback(incNumSymlinksFailed);
                this.Invoke(d, new object[]{} );
            } else {
                numSymlinksFailedLabel.Text = ( Int32.Parse( numSymlinksFailedLabel.Text ) + 1 ).ToString();
            }
        }

        public void incIconsCopied() {
            if (numIconsCopiedLabel.InvokeRequired) {
                incIconsCopiedCallback d = new incIconsCopiedCallback(incIconsCopied);
                this.Invoke(d, new object[] { });
            } else {
                numIconsCopiedLabel.Text = (Int32.Parse(numIconsCopiedLabel.Text) + 1).ToString();
            }
        }
        
        /// <summary>
        /// ProgressBar throws ArgumentOutOfRangeException if Value goes above Maximum. With Maximum
        /// 10 and Value 3, one call gives Value 4 and the text "4/10".
        /// </summary>
        public void incProgressBar()
        {
            if( progressBar.InvokeRequired)
            {
                incProgressBarCallback d = new incProgressBarCallback(incProgressBar);
                this.Invoke(d, new object[] { } );
            } else
            {
                progressBar.Value += 1;
                progressStatsLabel.Text = progressBar.Value.ToString() + "/" + progressBar.Maximum.ToString();
            }
        }

        /// <summary>
        /// Error messages are shown in red and all others in black, so a later normal message
        /// clears an earlier error colour.
        /// </summary>
        public void setMessage( string message, bool error = false )
        {
            if( statusLabel.InvokeRequired) {
                setMessageCallback d = new setMessageCallback(setMessage);
                this.Invoke(d, new object[] { message, error } );
            } else
            {
                statusLabel.Text = message;
                if (error)
                {
                    statusLabel.ForeColor = Color.Red;
                }
                else
                {
                    statusLabel.ForeColor = Color.Black;
                }
            }
            
            
        }

        /// <summary>
        /// All writes go through the UI thread, so the StreamWriter is only touched by one thread.
        /// Flushing after each line keeps the file up to date while a run is still going.
        /// </summary>
        public void addLogMessage( string message ) {
            if (this.InvokeRequired)
            {
                addLogMessageCallback d = new addLogMessageCallback(addLogMessage);
                this.Invoke(d, new object[] { message });
            }
            else
            {                
                log.WriteLine("{0}", message);                          
                log.Flush();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // The worker is told to stop; once the current movie is done it calls finalize, which
            // re-enables the UI and closes the log.
            generator.cancel();
        }

        /// <summary>
        /// This is an ordinary public method despite its name, not a C# finalizer. After the log is
        /// closed, the next Generate click opens a new writer.
        /// </summary>
        public void finalize()
        {
            if (this.InvokeRequired)
            {
                finalizeCallback d = new finalizeCallback(finalize);
                this.Invoke(d, new object[] {});
            }
            else
            {
                // Renabled gui
                generateButton.Enabled = true;
                cancelButton.Enabled = false;

                // Stop logging
                log.Close();
                generator = null;
            }
        }

        /// <summary>
        /// The controls are toggled from the button's current Enabled state rather than from
        /// Checked. Both start disabled with the box unticked, so they stay in step with the
        /// checkbox.
        /// </summary>
        private void useIconsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if( iconsButton.Enabled ) {
                iconsButton.Enabled = false;
                iconsTextBox.Enabled = false;
                
            } else {
                iconsButton.Enabled = true;
                iconsTextBox.Enabled = true;
            }
        }

        /// <summary>
        /// Returns true only when the box is ticked and a non-blank path has been entered.
        /// </summary>
        public bool isUsingGenreIcons() {
            if( useIconsCheckBox.Checked && iconsTextBox.Text != "") {
                return true;
            }

            return false;
        }

        /// <summary>
        /// As with the other Find buttons, SelectedPath is copied even when the dialog is
        /// cancelled.
        /// </summary>
        private void iconsButton_Click(object sender, EventArgs e)
        {
            iconsFolderBrowser.ShowDialog();

            iconsTextBox.Text = iconsFolderBrowser.SelectedPath;
        }
    }
}

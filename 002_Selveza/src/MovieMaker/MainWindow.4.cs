/*
 * Runs the HDR bloom panel. Initialisation binds the sliders and the TGA range bar to the shared
 * Bloom settings, and picks input and output base paths from file dialogs. Dragging the range bar
 * queues a preview that a 20 ms timer draws on the UI thread. Start runs Bloom on a
 * BackgroundWorker, and Bloom's events are passed back to the UI thread with Invoke to update the
 * preview, label and progress bar. The Done event re-enables the controls.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

using ZalveRen.Win32;
using ZalveRen.Drawing;
using Selveza.Components;

namespace Selveza.MovieMaker
{
    public partial class MainWindow : Form
    {
        // GUI 
        private enum ePanels
        {
            Home = 0,
            HUD,
            Console,
            HDR,
            Settings,
            About,
            Tutorials
        }

        /// <summary>
        /// Powers of two, so the values combine bitwise; EtExe | EtMain is 6.
        /// </summary>
        [Flags]
        private enum eSettings
        {
            Q3Font = 1,
            EtExe = 2,
            EtMain = 4
        }

        #region HDR
        /// <summary>
        /// Adds handlers to Bloom and the worker each time it runs, so it must be called only once;
        /// the TgaBrowser must exist before the range is computed.
        /// </summary>
        private void fHdrPanelInit()
        {
            int firstPictureIndex;

            fHdrUpdateInputTextbox();
            fHdrUpdateOutputTextbox();

            tkbHdrBlurPasses.Value = _hdrBloom.BlurPasses;

            // BlurSize
            tkbHdrBlurSize.Minimum = 3;
            tkbHdrBlurSize.Maximum = 501;
            // TrackBar.Value throws outside Minimum..Maximum, so a stored BlurSize outside 3..501
            // leaves the slider at its current value.
            if (_hdrBloom.BlurSize >= tkbHdrBlurSize.Minimum && _hdrBloom.BlurSize <= tkbHdrBlurSize.Maximum)
            {
                tkbHdrBlurSize.Value = _hdrBloom.BlurSize;
            }

            _hdrTgaBrowser = new TgaBrowser(picHdrPreview);

            if (_hdrBloom.InFolder.Length > 0)
            {
                _hdrTgaBrowser.SetPath(_hdrBloom.InFolder);
            }

            _hdrBloom.Done +=
                new EventHandler(_hdrBloom_Done);
            _hdrBloom.PictureStart +=
                new Bloom.PictureStartEventHandler(_hdrBloom_PictureStart);
            _hdrBloom.PictureEnd +=
                new Bloom.PictureEndEventHandler(_hdrBloom_PictureEnd);

            _hdrBloomWorker = new BackgroundWorker();
            _hdrBloomWorker.WorkerSupportsCancellation = true;
            _hdrBloomWorker.DoWork +=
                new DoWorkEventHandler(bkgBloomWorker_DoWork);

            // The bar's upper bound is the first file number plus Count minus one, e.g. first file
            // 5 and Count 10 give 14; fHdrUpdateRange then resets the total bounds to 1..FileCount
            // if any files exist.
            firstPictureIndex = _hdrTgaBrowser.GetFileNumber(_hdrBloom.FirstIndex);
            rbHdrTgaSelector.TotalMaximum = firstPictureIndex + _hdrBloom.Count - 1;
            rbHdrTgaSelector.RangeMaximum = rbHdrTgaSelector.TotalMaximum;
            rbHdrTgaSelector.TotalMinimum = 1;
            rbHdrTgaSelector.RangeMinimum = firstPictureIndex;

            fHdrUpdateRange();

            // The latest range event args replace earlier ones in Tag, so several events within
            // one interval lead to a single draw of the last value.
            _hdrPreviewTimer = new System.Windows.Forms.Timer();
            _hdrPreviewTimer.Interval = 20;
            _hdrPreviewTimer.Tick += new EventHandler(_hdrPreviewTimer_Tick);
        }

        private void fHdrUpdateInputTextbox()
        {
            txtHdrInput.Text = PathEx.CompactPath(txtHdrInput, _hdrBloom.InFolder, txtHdrInput.Width + 10);
        }

        private void fHdrUpdateOutputTextbox()
        {
            txtHdrOutput.Text = PathEx.CompactPath(txtHdrOutput, _hdrBloom.OutFolder, txtHdrOutput.Width + 10);
        }

        /// <summary>
        /// With no files the bar is disabled and the Bloom range is left unchanged; otherwise the
        /// total bounds become 1..FileCount and the Bloom range is recomputed.
        /// </summary>
        private void fHdrUpdateRange()
        {
            int count = _hdrTgaBrowser.FileCount;
            if (count > 0)
            {
                rbHdrTgaSelector.Enabled = true;
                rbHdrTgaSelector.TotalMinimum = 1;
                rbHdrTgaSelector.TotalMaximum = _hdrTgaBrowser.FileCount;

                fHdrUpdateBloomRange();
            }
            else
            {
                rbHdrTgaSelector.Enabled = false;
            }
        }

        private void fHdrUpdateBloomRange()
        {
            // Range-bar positions are 1-based file numbers mapped to indexes by GetFileIndex;
            // Count is inclusive, so a range of 3..7 gives 5 pictures.
            _hdrBloom.FirstIndex = _hdrTgaBrowser.GetFileIndex(rbHdrTgaSelector.RangeMinimum);
            _hdrBloom.Count = (rbHdrTgaSelector.RangeMaximum - rbHdrTgaSelector.RangeMinimum) + 1;
        }

        private void rbHdrRangeSelector_RangeChanging(object sender, Zzzz.RangeBar.RangeChangeEventArgs e)
        {
            fHdrPreviewFrame(e);
        }

        private void rbHdrRangeSelector_RangeChanged(object sender, Zzzz.RangeBar.RangeChangeEventArgs e)
        {
            fHdrPreviewFrame(e);
        }

        private void fHdrPreviewFrame(Zzzz.RangeBar.RangeChangeEventArgs e)
        {
            // Events that arrive while a preview is being drawn are dropped.
            if (!_hdrPreviewRefreshing)
            {
                _hdrPreviewTimer.Tag = e;
                _hdrPreviewTimer.Start();
            }
        }

        void _hdrPreviewTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so each Start produces one tick.
            _hdrPreviewTimer.Stop();
            fHdrPreviewFrameFunc((Zzzz.RangeBar.RangeChangeEventArgs)_hdrPreviewTimer.Tag);
        }

        private void fHdrPreviewFrameFunc(Zzzz.RangeBar.RangeChangeEventArgs e)
        {
            if (e.MarkType != Zzzz.RangeBar.ActiveMarkType.None)
            {
                _hdrPreviewRefreshing = true;
                // A failed draw resets the range from the current file list and clears the label;
                // a successful one updates the Bloom range to the bar.
                if (!_hdrTgaBrowser.DrawTga(e.Value))
                {
                    fHdrUpdateRange();
                    lblHdrCurrentPicture.Text = string.Empty;
                }
                else
                {
                    fHdrUpdateBloomRange();
                    lblHdrCurrentPicture.Text = _hdrTgaBrowser.LastFilename;
                }
                _hdrPreviewRefreshing = false;
            }
        }

        private void cmdHdrInput_Click(object sender, EventArgs e)
        {
            string info = "Canceled";
            string initialFile = "shot0000.tga";

            if (_hdrBloom.InFolder.Length > 0)
            {
                // InFolder holds a base path without digits, so "C:\shots\shot" becomes
                // "C:\shots\shot0000.tga" as the suggested file.
                initialFile = _hdrBloom.InFolder + "0000.tga";
            }

            if (fFileOpenDlg(ref initialFile, _q3FontPath, FILTER_TGA))
            {
                if (!initialFile.ToLower().EndsWith(".tga"))
                {
                    MessageBox.Show("Pls choose a proper File");
                }
                else
                {
                    _hdrBloom.InFolder = fHdrGetTgaBasePath(initialFile);
                    fHdrUpdateInputTextbox();

                    _hdrTgaBrowser.SetPath(_hdrBloom.InFolder);

                    fHdrUpdateRange();

                    info = "TGA INPUT Updated";
                }
            }
            // The status bar is updated on every path, showing "Canceled" when the dialog is
            // dismissed.
            fUpdateStatusBar("Mode: HDR Filter" + "  --> " + info);
        }

        private void cmdHdrOutput_Click(object sender, EventArgs e)
        {
            string info = "Canceled";
            string initialFile = "output.tga";

            if (_hdrBloom.OutFolder.Length > 0)
            {
                // The output base path plus ".tga" is offered as the suggested save name.
                initialFile = _hdrBloom.OutFolder + ".tga";
            }

            if (fFileSaveDlg(ref initialFile, FILTER_TGA))
            {
                if (!initialFile.ToLower().EndsWith(".tga"))
                {
                    MessageBox.Show("Pls choose a proper File");
                }
                else
                {
                    _hdrBloom.OutFolder = fHdrGetTgaBasePath(initialFile);
                    fHdrUpdateOutputTextbox();

                    info = "TGA OutPut Updated";
                }
            }
            fUpdateStatusBar("Mode: HDR Filter" + "  --> " + info);
        }

        /// <summary>
        /// Keeps the leading run of non-digits from the file name: "C:\shots\shot0042.tga" gives
        /// "C:\shots\shot". A name starting with a digit does not match and is kept whole, so
        /// "0042.tga" gives "C:\shots\0042".
        /// </summary>
        private string fHdrGetTgaBasePath(string tgaFullPath)
        {
            string fullName;
            string folderName;
            System.Text.RegularExpressions.Regex validHdrMapExpression;
            System.Text.RegularExpressions.Match validHdrMapMatch;

            fullName = Path.GetFileNameWithoutExtension(tgaFullPath);
            folderName = Path.GetDirectoryName(tgaFullPath);

            validHdrMapExpression = new System.Text.RegularExpressions.Regex(@"^([^\d]+)");

            validHdrMapMatch = validHdrMapExpression.Match(fullName);
            if (validHdrMapMatch.Success)
            {
                fullName = validHdrMapMatch.Groups[0].Value;
            }

            return folderName + @"\" + fullName;
        }

        private void tkbHdrBlurPasses_ValueChanged(object sender, EventArgs e)
        {
            // The label's Tag holds the caption prefix that the value is appended to.
            lblHdrBlurPasses.Text = (string)lblHdrBlurPasses.Tag + tkbHdrBlurPasses.Value.ToString();
            _hdrBloom.BlurPasses = tkbHdrBlurPasses.Value;
        }

        private void tkbHdrBlurSize_ValueChanged(object sender, EventArgs e)
        {
            lblHdrBlurSize.Text = (string)lblHdrBlurSize.Tag + tkbHdrBlurSize.Value.ToString();
            _hdrBloom.BlurSize = tkbHdrBlurSize.Value;
        }

        private void cmdHdrStart_Click(object sender, EventArgs e)
        {
            // The progress bar runs from 0 to Count; inputs are disabled so the settings cannot
            // change while the worker runs.
            if (_hdrBloom.Check())
            {
                pgbHdrOutput.Minimum = 0;
                pgbHdrOutput.Maximum = _hdrBloom.Count;
                pgbHdrOutput.Value = pgbHdrOutput.Minimum;

                fHdrSetControlsStats(false);

                fHdrBloomStart();
            }
            else
            {
                MessageBox.Show(this, "Bloom settings not valid.");
            }
        }

        private void fHdrSetControlsStats(bool enabled)
        {
            cmdHdrInput.Enabled = enabled;
            cmdHdrOutput.Enabled = enabled;
            cmdHdrStart.Enabled = enabled;

            tkbHdrBlurPasses.Enabled = enabled;
            tkbHdrBlurSize.Enabled = enabled;
                        
            rbHdrTgaSelector.Enabled = enabled;
        }

        private void fHdrBloomStart()
        {
            // RunWorkerAsync throws while the worker is busy, and the disabled Start button keeps
            // it from being called again.
            _hdrBloomWorker.RunWorkerAsync();
        }

        private void bkgBloomWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Bloom runs on the worker thread, so its events arrive there and must be marshalled
            // to the UI.
            _hdrBloom.Start();
        }

        private void _hdrBloom_PictureStart(object sender, Bloom.PictureStartArgs e)
        {
        
        }

        private void _hdrBloom_PictureEnd(object sender, Bloom.PictureEndArgs e)
        {
            if (this.InvokeRequired)
            {
                BloomPictureEventCallback d = new BloomPictureEventCallback(OnHdrBloomPictureEnd);
                // Invoke is synchronous, so the worker waits until the UI has shown the picture.
                this.Invoke(d, new object[]{ e });
            }
            else
            {
                OnHdrBloomPictureEnd(e);
            }
        }

        private delegate void BloomPictureEventCallback(Bloom.PictureEndArgs e);
        private void OnHdrBloomPictureEnd(Bloom.PictureEndArgs e)
        {
            lblHdrCurrentPicture.Text = e.name;
            picHdrPreview.Image = e.image;
            // e.num must lie within 0..Count, since ProgressBar.Value throws outside its bounds.
            pgbHdrOutput.Value = e.num;
        }

        private void _hdrBloom_Done(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                OnHdrBloomDoneCallback d = new OnHdrBloomDoneCallback(OnHdrBloomDone);
                this.Invoke(d, new object[] { });
            }
            else
            {
                OnHdrBloomDone();
            }
        }

        private delegate void OnHdrBloomDoneCallback();
        private void OnHdrBloomDone()
        {
            string info = "Bloom done !";

            pgbHdrOutput.Value = pgbHdrOutput.Minimum;

            // BlurSize is copied back onto the slider and must lie within 3..501.
            tkbHdrBlurSize.Value = _hdrBloom.BlurSize;

            fHdrSetControlsStats(true);

            if (_hdrBloom.Errors.Count > 0)
            {
                info += "\r\n" + _hdrBloom.Errors.Count + " errors ocurred !";
            }

            // Controls are re-enabled even after a cancel, but the summary box is shown only for a
            // run that was not cancelled.
            if (!_hdrBloom.Canceled)
            {
                InfoBox.ShowInfo(info, "");
            }
        }

        private void cmdHdrAbort_Click(object sender, EventArgs e)
        {
            // Cancels the bloom run and also sets the worker's CancellationPending flag.
            _hdrBloom.Cancel();
            _hdrBloomWorker.CancelAsync();
        }

        private void cmdHDRExplorer_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(_hdrBloom.OutFolder))
            {
                string targetDir;

                // OutFolder is a base path, so its directory is the output folder: "C:\out\frame"
                // gives "C:\out".
                targetDir = Path.GetDirectoryName(_hdrBloom.OutFolder);
                if (Directory.Exists(targetDir))
                {
                    fOpenExplorer(targetDir, ProcessWindowStyle.Normal);
                }
            }
        }
        #endregion

    }
}

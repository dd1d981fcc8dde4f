// Stand-in for WPF under Mono: Microsoft.Win32 CommonDialog, FileDialog, OpenFileDialog and SaveFileDialog, shown through Windows Forms dialogs.
using System;
using System.IO;

namespace Microsoft.Win32
{
    /// <summary>
    /// Keeps WPF's dialog settings in plain fields and shows a fresh Windows Forms dialog for each
    /// ShowDialog, always with no owner window, where WPF's ShowDialog uses the application's
    /// active window as owner.
    /// </summary>
    public abstract class CommonDialog
    {
        protected CommonDialog()
        {
        }

        public abstract void Reset();

        // True when the user accepted the dialog, false when it was cancelled or closed.
        public virtual bool? ShowDialog()
        {
            return RunDialog(IntPtr.Zero);
        }

        protected abstract bool RunDialog(IntPtr hwndOwner);
    }

    public abstract class FileDialog : CommonDialog
    {
        private string _fileName;
        private string _filter;
        private string _initialDirectory;
        private string _title;

        protected FileDialog()
        {
            Reset();
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value ?? string.Empty; }
        }

        public string Filter
        {
            get { return _filter; }
            set { _filter = value ?? string.Empty; }
        }

        public string InitialDirectory
        {
            get { return _initialDirectory; }
            set { _initialDirectory = value ?? string.Empty; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value ?? string.Empty; }
        }

        public override void Reset()
        {
            _fileName = string.Empty;
            _filter = string.Empty;
            _initialDirectory = string.Empty;
            _title = string.Empty;
        }

        // Copies the settings to a new Windows Forms dialog, shows it, and takes back the chosen file.
        protected override bool RunDialog(IntPtr hwndOwner)
        {
            using (System.Windows.Forms.FileDialog dialog = CreateFormsDialog())
            {
                dialog.FileName = _fileName;
                dialog.Filter = _filter;
                dialog.InitialDirectory = _initialDirectory;
                dialog.Title = _title;
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return false;
                }

                // Only this one name comes back: unlike WPF's OpenFileDialog there is no
                // FileNames, so a Multiselect choice keeps only its first file.
                _fileName = dialog.FileName;
                return true;
            }
        }

        internal abstract System.Windows.Forms.FileDialog CreateFormsDialog();
    }

    public sealed class OpenFileDialog : FileDialog
    {
        private bool _multiselect;

        public OpenFileDialog()
        {
        }

        public bool Multiselect
        {
            get { return _multiselect; }
            set { _multiselect = value; }
        }

        public override void Reset()
        {
            base.Reset();
            _multiselect = false;
        }

        // Opens the selected file read-only.
        public Stream OpenFile()
        {
            if (string.IsNullOrEmpty(FileName))
            {
                throw new InvalidOperationException("No file has been selected.");
            }

            return new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
        }

        internal override System.Windows.Forms.FileDialog CreateFormsDialog()
        {
            return new System.Windows.Forms.OpenFileDialog { Multiselect = _multiselect };
        }
    }

    public sealed class SaveFileDialog : FileDialog
    {
        public SaveFileDialog()
        {
        }

        // Creates the selected file, replacing an existing one, for reading and writing.
        public Stream OpenFile()
        {
            if (string.IsNullOrEmpty(FileName))
            {
                throw new InvalidOperationException("No file has been selected.");
            }

            return new FileStream(FileName, FileMode.Create, FileAccess.ReadWrite);
        }

        internal override System.Windows.Forms.FileDialog CreateFormsDialog()
        {
            return new System.Windows.Forms.SaveFileDialog();
        }
    }
}

/*
 * Shows the images of an ImageControlViewModel either as a strip of thumbnails with Add and Remove
 * buttons or, when the control is narrower than 200 pixels, as a single button that opens the same
 * strip in a modal window. Setting ViewModel clears the selection, then ApplyMode picks the mode
 * and ShowImages rebuilds the thumbnails. Each thumbnail is a PictureBox tagged with its
 * Photocopy. Clicks store that Photocopy in _selected and MarkSelected repaints the highlight.
 * ShowInWindow lends pnlImages to a dialog and takes it back, rebuilding the thumbnails on each
 * side.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Изображения (фотокопии) модели ImageControlViewModel: лента миниатюр, кнопки
    /// "Добавить" (из файла) и "Удалить" (выбранное). В узком месте - одна кнопка, открывающая
    /// их в окне; двойной щелчок по миниатюре тоже открывает окно.
    /// </summary>
    public partial class ImageControl : UserControl
    {
        /// <summary>
        /// Ширина, с которой лента с кнопками помещается в элементе.
        /// </summary>
        private const int StripMinWidth = 200;

        private ImageControlViewModel _viewModel;
        /// <summary>
        /// Highlighted image and the target of Remove; matched by reference against each
        /// thumbnail's Tag.
        /// </summary>
        private Photocopy _selected;

        public ImageControl()
        {
            // Must come before ApplyMode, which touches pnlImages and btnOpen.
            InitializeComponent();
            // Пустая модель записывается в источник как null, а не DBNull.
            DataBindings.CollectionChanged += (s, e) =>
            {
                var binding = e.Element as Binding;
                if (binding != null && e.Action == CollectionChangeAction.Add)
                {
                    binding.DataSourceNullValue = null;
                }
            };
            // With no model both the strip and btnOpen are hidden, so an unbound control shows
            // nothing.
            ApplyMode();
        }

        public event EventHandler ViewModelChanged;

        public ImageControlViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the same instance again neither rebuilds the thumbnails nor raises
                // ViewModelChanged.
                if (ReferenceEquals(_viewModel, value))
                {
                    return;
                }
                _viewModel = value;
                // The selection belongs to the old model; ShowImages then picks the new model's
                // first image.
                _selected = null;
                ApplyMode();
                ShowImages();
                EventHandler handler = ViewModelChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Сторона миниатюры - по высоте ленты.
        /// </summary>
        private int ThumbnailSize
        {
            // Example: a strip 22 high gives 16, one 100 high gives 94, and anything under 22
            // still gives the 16 minimum.
            get { return Math.Max(16, flpImages.ClientSize.Height - 6); }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // pnlImages is null if a resize arrives before InitializeComponent; while the strip
            // sits in the dialog, ApplyMode would hide it there.
            if (pnlImages != null && pnlImages.Parent == this)
            {
                ApplyMode();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(FindForm()) != DialogResult.OK)
            {
                return;
            }
            byte[] image = File.ReadAllBytes(openFileDialog.FileName);
            // Decoded only to test the file; the original file bytes, not a re-encoded copy, go to
            // the model.
            Image check = LoadImage(image);
            if (check == null)
            {
                MdiManager.ShowMessage(FindForm(), "Файл не является изображением.", System.Windows.MessageBoxButton.OK,
                    System.Windows.MessageBoxImage.Warning);
                return;
            }
            check.Dispose();
            _viewModel.AddImage(image);
            // Selects whatever is last in Images after the add.
            _selected = _viewModel.Images.LastOrDefault();
            ShowImages();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (_selected == null)
            {
                return;
            }
            _viewModel.RemoveImage(_selected);
            _selected = null;
            ShowImages();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            ShowInWindow();
        }

        private void flpImages_Resize(object sender, EventArgs e)
        {
            int size = ThumbnailSize;
            // Resizes existing thumbnails in place to the strip's new height instead of rebuilding
            // them.
            foreach (Control thumbnail in flpImages.Controls)
            {
                thumbnail.Size = new Size(size, size);
            }
        }

        /// <summary>
        /// Лента с кнопками или, в узком месте, кнопка окна; без модели - ничего.
        /// </summary>
        private void ApplyMode()
        {
            // Example: Width 150 shows only btnOpen, Width 250 shows the strip.
            bool compact = Width < StripMinWidth;
            pnlImages.Visible = _viewModel != null && !compact;
            btnOpen.Visible = _viewModel != null && compact;
        }

        /// <summary>
        /// Строит миниатюры изображений модели и обновляет кнопки; показанное (выделенное)
        /// изображение - выбранное пользователем, иначе первое.
        /// </summary>
        private void ShowImages()
        {
            // The bitmaps come from LoadImage and belong to this control, so they are disposed
            // before their boxes.
            foreach (Control thumbnail in flpImages.Controls)
            {
                var picture = (PictureBox)thumbnail;
                if (picture.Image != null)
                {
                    picture.Image.Dispose();
                }
            }
            while (flpImages.Controls.Count > 0)
            {
                // Disposing a control removes it from flpImages.Controls, so taking index 0 each
                // time empties the collection.
                flpImages.Controls[0].Dispose();
            }
            bool editable = _viewModel != null && !_viewModel.IsReadOnly;
            btnAdd.Visible = btnRemove.Visible = editable;
            // Example: three images show "3" on the compact button, none show "...".
            btnOpen.Text = _viewModel != null && _viewModel.Images.Count > 0 ? _viewModel.Images.Count.ToString() : "...";
            // If the selection is gone, for example after a removal, the first image takes its
            // place, or null when the list is empty.
            if (_viewModel != null && !_viewModel.Images.Contains(_selected))
            {
                _selected = _viewModel.Images.FirstOrDefault();
            }
            int size = ThumbnailSize;
            foreach (Photocopy photocopy in _viewModel == null ? Enumerable.Empty<Photocopy>() : _viewModel.Images)
            {
                var picture = new PictureBox
                {
                    Size = new Size(size, size),
                    SizeMode = PictureBoxSizeMode.Zoom,
                    Margin = new Padding(2),
                    Image = LoadImage(photocopy.Image),
                    Tag = photocopy
                };
                // Reads the Photocopy from Tag instead of capturing the loop variable.
                picture.Click += (s, e) => SelectImage((Photocopy)((Control)s).Tag);
                // Окно открывается после обработки щелчка: миниатюры в нём строятся заново.
                picture.DoubleClick += (s, e) => BeginInvoke(new Action(ShowInWindow));
                flpImages.Controls.Add(picture);
            }
            MarkSelected();
        }

        private void SelectImage(Photocopy photocopy)
        {
            _selected = photocopy;
            MarkSelected();
        }

        private void MarkSelected()
        {
            foreach (Control thumbnail in flpImages.Controls)
            {
                // Also sets btnRemove.Enabled, so Remove is disabled whenever nothing is selected.
                bool selected = thumbnail.Tag == _selected;
                ((PictureBox)thumbnail).BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.None;
                thumbnail.BackColor = selected ? SystemColors.Highlight : SystemColors.Control;
            }
            btnRemove.Enabled = _selected != null;
        }

        /// <summary>
        /// Показывает ленту с кнопками в отдельном окне, где миниатюры крупные.
        /// </summary>
        private void ShowInWindow()
        {
            using (var window = new Form())
            {
                window.Text = _viewModel.Caption ?? "Изображения";
                window.Size = new Size(640, 300);
                window.StartPosition = FormStartPosition.CenterParent;
                window.ShowInTaskbar = false;
                window.MinimizeBox = false;
                // flpImages moves along with pnlImages, so ThumbnailSize follows the window's
                // height while the dialog is open.
                pnlImages.Parent = window;
                pnlImages.Visible = true;
                ShowImages();
                window.ShowDialog(FindForm());
                // Moved back before the using block disposes the window; otherwise pnlImages would
                // be disposed with it.
                pnlImages.Parent = this;
            }
            ApplyMode();
            ShowImages();
        }

        private static Image LoadImage(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            try
            {
                // Image.FromStream needs its stream for the image's whole life, so the image is
                // copied into a new Bitmap and both stream and source are disposed.
                using (var stream = new MemoryStream(data))
                using (var image = Image.FromStream(stream))
                {
                    return new Bitmap(image);
                }
            }
            catch (ArgumentException)
            {
                // Invalid image data surfaces as ArgumentException; the caller gets null, as it
                // does for null data.
                return null;
            }
        }
    }
}

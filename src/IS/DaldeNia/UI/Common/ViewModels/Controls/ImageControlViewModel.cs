/*
 * Keeps the list of document photocopies for one record, identified by object type and Id. Images
 * are loaded on construction. Added images stay in memory and removed saved images are queued,
 * until SaveImages deletes the queued ones and saves the rest under the current record Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.DAL.Common;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Фотокопии документов записи: изображения, привязанные к виду и Id записи.
    /// </summary>
    public class ImageControlViewModel
    {
        /// <summary>
        /// Read lazily, so a record that is still unsaved can supply its Id at save time.
        /// </summary>
        private readonly Func<long> _objectId;
        /// <summary>
        /// Saved photocopies removed by the user, deleted on the next SaveImages.
        /// </summary>
        private readonly List<Photocopy> _removed = new List<Photocopy>();

        /// <summary>
        /// Фотокопии не ведутся: список пуст и не меняется.
        /// </summary>
        public ImageControlViewModel(bool isReadOnly)
        {
            IsReadOnly = isReadOnly;
            // CurrentObjectType stays null, so SaveImages does nothing for this instance.
            Images = new List<Photocopy>();
        }

        public ImageControlViewModel(string objectType, long objectId, bool isReadOnly)
            : this(objectType, () => objectId, isReadOnly, null, false)
        {
        }

        /// <param name="objectId">Id записи; читается при каждом обращении, новая запись получает его при сохранении.</param>
        /// <param name="caption">Подпись элемента.</param>
        /// <param name="isSingleImage">Только одно изображение (подпись владельца).</param>
        public ImageControlViewModel(string objectType, Func<long> objectId, bool isReadOnly, string caption, bool isSingleImage)
        {
            CurrentObjectType = objectType;
            _objectId = objectId;
            IsReadOnly = isReadOnly;
            Caption = caption;
            IsSingleImage = isSingleImage;
            using (var context = new UnitOfWork(false))
            {
                Images = new PhotocopyDAO(context).GetByObjectTypeAndId(objectType, CurrentObjectId);
            }
        }

        public string CurrentObjectType { get; set; }

        private long? _currentObjectId;

        public long CurrentObjectId
        {
            // An explicitly set Id takes precedence over the delegate, and with neither the Id is
            // 0.
            get { return _currentObjectId ?? (_objectId == null ? 0 : _objectId()); }
            set { _currentObjectId = value; }
        }

        public bool IsReadOnly { get; private set; }

        public string Caption { get; private set; }

        public bool IsSingleImage { get; private set; }

        public List<Photocopy> Images { get; set; }

        public bool HasImages
        {
            get { return Images.Count > 0; }
        }

        public void AddImage(byte[] image)
        {
            if (IsSingleImage)
            {
                // ToList copies the list, so RemoveImage can change Images while it is being
                // walked. In single-image mode a new image replaces all existing ones.
                Images.ToList().ForEach(RemoveImage);
            }
            Images.Add(new Photocopy { ObjectType = CurrentObjectType, Image = image });
        }

        public void RemoveImage(Photocopy photocopy)
        {
            Images.Remove(photocopy);
            // An unsaved image (Id 0) is simply dropped; a saved one is queued for deletion.
            if (photocopy.Id != 0)
            {
                _removed.Add(photocopy);
            }
        }

        /// <summary>
        /// Сохраняет изображения для записи CurrentObjectId.
        /// </summary>
        public void SaveImages()
        {
            if (CurrentObjectType == null)
            {
                return;
            }
            using (var context = new UnitOfWork())
            {
                // Deletions run before saves in the same unit of work, and the queue is emptied so
                // a second call does not delete again.
                _removed.ForEach(context.Delete);
                _removed.Clear();
                foreach (var image in Images)
                {
                    // Every image, old or new, is stamped with the Id current at save time.
                    image.ObjectId = CurrentObjectId;
                    context.Save(image);
                }
            }
        }
    }
}

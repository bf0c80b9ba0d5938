/*
 * Stores images with optional transformations that run on first access. ImageCollection keeps each
 * image beside a pending transformation, applies it on the first index read, and then clears it.
 * ImageList wraps a collection and guards high indexes. BitmapWrapperUtils forwards path or byte
 * creation to a shared factory.
 */
namespace Core.Graphics
{
    using Daldevel.RemoteDesktopManager.Business;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public class ImageList
    {
        public ImageList()
        {
            Images = new ImageCollection();
        }

        public ImageCollection Images { get; set; }

        /// <summary>
        /// Only indexes above the last one yield null: with Count 3, index 3 returns null while
        /// index 2 is passed to the collection.
        /// </summary>
        public Daldevel.Drawing.Image this[int index]
        {
            get
            {
                if (index > Images.Count - 1) return null;
                return Images[index];
            }
        }
    }

    public static class BitmapWrapperUtils
    {
        /// <summary>
        /// Captured once when the class is first used, so every call goes through this same factory
        /// instance.
        /// </summary>
        private static readonly IBitmapWrapperFactory factory = Daldevel.RemoteDesktopManager.Kernel.BitmapWrapperFactory;

        public static IBitmapWrapper FromPath(string path)
        {
            return factory.Create(path);
        }

        public static IBitmapWrapper FromBytes(byte[] bytes, int size)
        {
            return factory.Create(bytes, size);
        }
    }

    public class ImageCollection
    {
        /// <summary>
        /// Kept in step with list, so entry i is image i's pending transformation, or null once
        /// applied or when none was given.
        /// </summary>
        private readonly List<Func<Daldevel.Drawing.Image, Daldevel.Drawing.Image>> deferredTransformationsList = new List<Func<Daldevel.Drawing.Image, Daldevel.Drawing.Image>>();
        private readonly List<Daldevel.Drawing.Image> list = new List<Daldevel.Drawing.Image>();

        public int Count => list.Count;

        public Daldevel.Drawing.Image this[int index]
        {
            get
            {
                // The first read replaces the stored image with the transformed result and nulls
                // the entry, so later reads return it without running the transformation again.
                if (deferredTransformationsList[index] != null)
                {
                    list[index] = deferredTransformationsList[index](list[index]);
                    deferredTransformationsList[index] = null;
                }

                return list[index];
            }

            // Replaces only the image; a pending transformation still runs on the new image at its
            // next read.
            set => list[index] = value;
        }

        public Daldevel.Drawing.Image this[string key]
        {
            get
            {
                // Reads the list directly, so a still-pending transformation is not applied. It
                // returns the first image whose name matches, or null if none does.
                return list.Where(image => image.ImageName == key).FirstOrDefault();
            }
        }

        public void Add(Daldevel.Drawing.Image image, Func<Daldevel.Drawing.Image, Daldevel.Drawing.Image> deferredTransformation = null)
        {
            list.Add(image);
            deferredTransformationsList.Add(deferredTransformation);
        }

        /// <summary>
        /// Pads missing transformations with null: three images with one transformation give [t0,
        /// null, null]. Surplus transformations are ignored.
        /// </summary>
        public void AddRange(Daldevel.Drawing.Image[] images, Func<Daldevel.Drawing.Image, Daldevel.Drawing.Image>[] deferredTransformations = null)
        {
            for (var i = 0; i < images.Length; i++)
            {
                list.Add(images[i]);

                if (deferredTransformations != null && i < deferredTransformations.Length)
                    deferredTransformationsList.Add(deferredTransformations[i]);
                else
                    deferredTransformationsList.Add(null);
            }
        }

        public void Clear()
        {
            list.Clear();
            deferredTransformationsList.Clear();
        }

        public bool ContainsKey(string key)
        {
            foreach (Daldevel.Drawing.Image image in list)
            {
                if (image.ImageName == key)
                    return true;
            }

            return false;
        }

        public int IndexOf(Daldevel.Drawing.Image image)
        {
            return list.IndexOf(image);
        }

        /// <summary>
        /// Returns the first matching position, or -1 if no image has this name.
        /// </summary>
        public int IndexOfKey(string key)
        {
            for (var i = 0; i < list.Count; i++)
            {
                if (list[i].ImageName == key)
                    return i;
            }

            return -1;
        }
    }
}

/*
 * Caches images by id in a static dictionary backed by the ItemImages table, which stores each
 * image as PNG bytes. GetById fills the cache on first use through LoadImages, SaveToDb writes a
 * row and then updates the cache, and ResizeImage works apart from both.
 */
using System;
using System.Linq;

namespace TelneVik.Framework.Utils
{
	public class ImageManager
	{
		#region Private Fields

		/// <summary>
		/// Shared by every caller through the static methods; holds decoded images, not their
		/// bytes.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Drawing.Image> _images = new System.Collections.Generic.Dictionary<string, System.Drawing.Image>();

		#endregion
			
		#region Public Methods
			
		public static System.Drawing.Image GetById(string imageId) {
			// An empty cache triggers a full reload, even when the table itself has no rows.
			if (_images.Count == 0)
			{
				LoadImages();
			}

			if (_images.ContainsKey(imageId) == true)
			{
				return _images[imageId];
			}
    		
			return null;
		}
    	
		public static void SaveToDb(System.Drawing.Image image, string imageId)
		{
			// Blank ids are ignored: nothing is written and the cache is untouched.
			if (string.IsNullOrWhiteSpace(imageId) == true)
			{
				return;
			}
			
			byte[] fileBytes;
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
			{
				// Encoding runs outside the try, so a failure here reaches the caller instead of
				// being logged.
				image.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);
				fileBytes = memoryStream.ToArray();
			}
			
			try
			{
				using (TelneVik.Data.dboDataContext db = TelneVik.Framework.DataBase.ContextManager.GetDboDataContext())
				{
					TelneVik.Data.ItemImage itemImage = db.ItemImages.Where(ii => ii.Id == imageId).FirstOrDefault();
					if (itemImage == null)
					{
						itemImage = new TelneVik.Data.ItemImage(){Id = imageId};
						db.ItemImages.InsertOnSubmit(itemImage);
					}
					
					itemImage.Bytes = fileBytes;
                    db.SubmitChanges();
				}
				
				// Reached only after SubmitChanges succeeds, so a failed save leaves the cached
				// image as it was.
				if (_images.ContainsKey(imageId) == true)
				{
					_images[imageId] = image;
				}
				else
				{
					_images.Add(imageId, image);
				}
			}
			catch (System.Exception exc)
			{
				Logger.LogException(exc);
			}
		}
    	
		public static void LoadImages()
		{
			try
			{
				// Clearing first means an exception partway through, such as a duplicate Id in
				// Add, leaves only the rows read so far.
				_images.Clear();
				
				using (TelneVik.Data.dboDataContext db = TelneVik.Framework.DataBase.ContextManager.GetDboDataContext())
				{
					foreach (TelneVik.Data.ItemImage itemImage in db.ItemImages.ToList())
					{
						System.Drawing.Image img = System.Drawing.Image.FromStream(new System.IO.MemoryStream(itemImage.Bytes));
						_images.Add(itemImage.Id, img);
					}
				}
			}
			catch (System.Exception exc)
			{
				Logger.LogException(exc);
			}
		}
    	
		public static System.Drawing.Bitmap ResizeImage(System.Drawing.Image image, int width, int height)
		{
			// Stretches to exactly width by height without keeping aspect ratio, e.g. a 200x100
			// image drawn into 50x50.
			System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(0, 0, width, height);
			System.Drawing.Bitmap destImage = new System.Drawing.Bitmap(width, height);

			destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

			using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(destImage))
			{
				graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
				graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
				graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

				using (System.Drawing.Imaging.ImageAttributes wrapMode = new System.Drawing.Imaging.ImageAttributes())
				{
					// Mirroring at the edges keeps bicubic sampling near the border from blending
					// in transparent pixels.
					wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
					graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, System.Drawing.GraphicsUnit.Pixel, wrapMode);
				}
			}

			return destImage;
		}
		#endregion
	}
}

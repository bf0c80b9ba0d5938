/*
 * Holds one tutorial entry: two string resource references and a viewed flag, each a plain get/set
 * property over a private field.
 */
namespace Core.Android.Objects {
	public class VideoTutorials {
		private string _videoResource;
		private string _titleResource;
		private bool _isView;
		
		public string VideoResource
		{
			get { return _videoResource; }
			set { _videoResource = value; }
		}
		public string TitleResource
		{
			get { return _titleResource; }
			set { _titleResource = value; }
		}
		public bool IsView
		{
			get { return _isView; }
			set { _isView = value; }
		}
	}
}

/*
 * Subclasses Android's FileObserver so that each notification is forwarded to a delegate set by
 * the caller.
 */
using Android.Content;
using Android.OS;
using Android.OS.Storage;
using Android.Text;
using System;

namespace System.IO
{
	public class GenericFileObserver : Android.OS.FileObserver
	{
		public GenericFileObserver(String path) : base(path)
		{
		}

		public GenericFileObserver(String path, FileObserverEvents mask) : base(path, mask)
		{
		}

		public Action<FileObserverEvents, string> OnEventCallback
		{ get; set; }

		/// <summary>
		/// With no callback assigned, notifications are silently ignored.
		/// </summary>
		public override void OnEvent(FileObserverEvents e, string path)
		{
			if (OnEventCallback != null)
				OnEventCallback(e, path);
		}
	}
}

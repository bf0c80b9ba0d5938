/*
 * Describes a renderer that holds a memory buffer and its session, with scaling, zoom and
 * clipboard-sync settings, resizing, and full or region updates.
 */
using System;
using Daldevel.Sessions.Memory;

namespace Daldevel.Sessions.Rendering
{
	public delegate void RendererBufferChangedEventHandler(IRenderer renderer, IMemoryBuffer memoryBuffer);

	public interface IRenderer : IDisposable
	{
		IMemoryBuffer Buffer { get; }

		ISession Session { get; }
		
		bool Scaled { get; set; } 

		float ZoomScale { get; set; }
		
		bool DisableClipboardSync { get; set; }
		
		void Resize(int width, int height);

		void Update();

		void UpdateRegion(int x, int y, int width, int height);
	}

	/// <summary>
	/// Internal variant whose Session is settable; Session.Connect uses it to attach itself before
	/// connecting.
	/// </summary>
	internal interface ISessionRenderer : IRenderer
	{
		new ISession Session { get; set; }
	}
}

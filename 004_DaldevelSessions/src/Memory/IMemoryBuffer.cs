/*
 * Disposable native memory block with a handle, size, width, height and stride.
 */
using System;

namespace Daldevel.Sessions.Memory
{
	public interface IMemoryBuffer : IDisposable
	{
		IntPtr Handle { get; }

		int Size { get; }

		int Width { get; }

		int Height { get; }

		int Stride { get; }
	}
}

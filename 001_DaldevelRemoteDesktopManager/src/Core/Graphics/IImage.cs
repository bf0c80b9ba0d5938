/*
 * Describes an image that has a name, can be disposed and can produce a copy of itself.
 */
using System;
namespace Core.Graphics
{
	public interface IImage : IDisposable
	{
		string ImageName { get; set; }

        IImage Copy();
	}
}

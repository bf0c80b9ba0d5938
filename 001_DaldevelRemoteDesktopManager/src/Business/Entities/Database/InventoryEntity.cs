/*
 * Base for inventory records: each subclass must fill itself from a source object through
 * FromSource and report its identifying fields as name-value pairs.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace Daldevel.RemoteDesktopManager.Business.Entities.Database
{
	[AngularModelGenerator(Includes = new[] { DeviceType.Windows })]
	public abstract class InventoryEntity
	{
		public abstract System.Collections.Generic.Dictionary<string, object> GetUniqueIdentifierFields();

		protected InventoryEntity()
		{
		}

		public abstract void FromSource(object source);
	}

	public class InvalidInventoryParameterException : Exception
	{
		public InvalidInventoryParameterException()
		{
		}
	}
}

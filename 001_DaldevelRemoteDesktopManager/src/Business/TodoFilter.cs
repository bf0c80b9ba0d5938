/*
 * Holds optional to-do query criteria for XML serialization. IsEmpty reports whether any of its
 * checked criteria is set, and IncludeDeleted turns true when Status asks for deleted items.
 */
using System;
using System.Xml.Serialization;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	[XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
	[Serializable()]
	public class TodoFilter
	{
		private bool? includeDeleted;
		public bool? Active { get; set; }
		public Guid? ConnectionID { get; set; }
		public DateTime? CreationEndDateTime { get; set; }
		public DateTime? CreationStartDateTime { get; set; }
		public DateTime? DueEndDateTime { get; set; }
		public DateTime? DueStartDateTime { get; set; }

		public bool IncludeDeleted
		{
			get
			{
				// Computed on first read and cached in includeDeleted, so later changes to Status
				// do not change it, and there is no setter.
				if (includeDeleted == null)
				{
					includeDeleted = false;
					if (!ArrayUtils.IsNullOrEmpty(Status))
					{
						//Automatically include deleted if selective deleted 
						foreach (var status in Status) 
						{
							// For example, Status = {Deleted} yields true, while a Status without
							// Deleted leaves the cached value false.
							if (status == TodoStatus.Deleted)
							{
								includeDeleted = true;
								break;
							}
						}
					}
				}
				return includeDeleted.Value;
				
			}
		}
		public bool IsEmpty
		{
			get
			{
				// && binds tighter than ||, so the arrays count only when non-null and non-empty;
				// the end dates are not checked here.
				if (TodoID != null ||
					ConnectionID != null ||
					UserInfoID != null &&
					UserInfoID.Length > 0 ||
					Status != null &&
					Status.Length > 0 ||
					DueStartDateTime != null ||
					CreationStartDateTime != null ||
					Active != null)
				{
					return false;
				}
				return true;
			}
		}
		public TodoStatus[] Status { get; set; }
		public Guid? TodoID { get; set; }
		public Guid[] UserInfoID { get; set; }
	}
}

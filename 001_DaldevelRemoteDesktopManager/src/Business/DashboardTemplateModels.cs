/*
 * Holds the plain data models that HTML dashboard and overview templates are filled from: grid
 * tables, cards, warnings with action buttons, and overview entries built from rows. The entry,
 * info and pie-chart cards share Title and Hyperlink through DashboardCard. OverviewRow subclasses
 * add links, keywords, password data, spacing or a nested table. Password rows and password table
 * entries HTML-encode their value, encrypt it with a supplied SecureString when they are
 * constructed, and take a fresh GUID as their id. OverviewModel gathers entries, warnings, a file
 * name and a script.
 */
using System;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.RemoteDesktopManager.SSWebService205;
using Daldevel.RemoteDesktopManager.SSWebService305;
using Daldevel.RemoteDesktopManager.SSWebService401;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business;

public class DataGridViewTemplateModel
{
	/// <summary>
	/// Each inner array is one row of cell text; nothing here checks that its length matches
	/// Headers.
	/// </summary>
	public string[][] Rows;

	public string[] Headers;

	public string Image;

	public string SubTitle;

	public string Title;

	public string Filename;
}
public class ActionButton
{
	private string _linkMessage;

	private string _svgData;

	private string _url;

	public string LinkMessage
	{
		get
		{
			return _linkMessage;
		}
		set
		{
			_linkMessage = value;
		}
	}

	public string SVGData
	{
		get
		{
			return _svgData;
		}
		set
		{
			_svgData = value;
		}
	}

	public string Url
	{
		get
		{
			return _url;
		}
		set
		{
			_url = value;
		}
	}
}
public class DashboardCard
{
	public string Hyperlink;

	public string Title;
}
public class DashboardEntryCard : DashboardCard
{
	public DashboardEntryItem[] Items;
}
public class DashboardEntryItem
{
	private ActionButton[] _actionButtons;

	public string Details;

	public string ImageData;

	public string SVGData;

	public string Title;

	public string Url;

	public string Value;

	public ActionButton[] ActionButtons
	{
		get
		{
			return _actionButtons;
		}
		set
		{
			_actionButtons = value;
		}
	}
}
public class DashboardInfoCard : DashboardCard
{
	public string Color;

	public int Count;

	public string SVGData;
}
public class DashboardPieChartCard : DashboardCard
{
	public PieSector[] PieSectors;

	public class PieSector
	{
		private float _percent;

		public string Color;

		/// <summary>
		/// Stored as given, with no range check and no check that the sectors add up to a whole.
		/// </summary>
		public float Percent
		{
			get
			{
				return _percent;
			}
			set
			{
				_percent = value;
			}
		}

		public string Text;
	}
}
public class DashboardWarning
{
	private ActionButton[] _actionButtons;

	private bool _disableHideWarning;

	private string _id;

	private string _message;

	/// <summary>
	/// Holds any caller object alongside the warning; this class never reads it.
	/// </summary>
	private object _tag;

	public ActionButton[] ActionButtons
	{
		get
		{
			return _actionButtons;
		}
		set
		{
			_actionButtons = value;
		}
	}

	public bool DisableHideWarning
	{
		get
		{
			return _disableHideWarning;
		}
		set
		{
			_disableHideWarning = value;
		}
	}

	public string Id
	{
		get
		{
			return _id;
		}
		set
		{
			_id = value;
		}
	}

	public string Message
	{
		get
		{
			return _message;
		}
		set
		{
			_message = value;
		}
	}

	public object Tag
	{
		get
		{
			return _tag;
		}
		set
		{
			_tag = value;
		}
	}
}
public class OverviewEntry
{
	public OverviewRow[] AdditionalInfoRows;

	public OverviewRow[] ConnectionRows;

	/// <summary>
	/// OverviewTable derives from OverviewRow, so a table also carries a label, an icon and a class
	/// name.
	/// </summary>
	public OverviewTable CustomFieldTable;

	public OverviewRow[] GeneralRows;

	public string Image;

	public SubConnectionOverview[] SubConnectionOverviews;

	public string SubTitle;

	public string Title;
}
public class SubConnectionOverview
{
	public OverviewRow[] AdditionalSubRows;

	public OverviewRow[] ConnectionSubRows;

	public OverviewRow[] GeneralSubRows;

	public string Image;

	public string SubTitle;

	public string Title;
}
public class OverviewRow
{
	public string ClassName;

	public string Icon;

	public string Label;

	public string Value;
}
public class OverviewRowHref : OverviewRow
{
	public string ButtonSvg;

	public string Href;
}
public class OverviewRowKeyword : OverviewRow
{
	public string[] Keywords;
}
public class OverviewRowPassword : OverviewRow
{
	public bool AllowRevealPassword;

	public string EncryptedData;

	public string ID;

	/// <summary>
	/// Value stays in plain text next to EncryptedData, which is computed only here, so changing
	/// Value afterwards does not update the encrypted copy.
	/// </summary>
	public OverviewRowPassword(string label, string value, System.Security.SecureString password, bool allowReveal)
	{
		ClassName = "line-password";
		Label = label;
		Value = value;
		// The value is HTML-encoded before encryption, so decrypting yields the encoded text, not
		// the raw value.
		EncryptedData = UnsafeEncryptionUtils.GibberishAesEncrypt(HtmlUtils.HtmlEncode(Value), StringUtils.FromSecureString(password));
		AllowRevealPassword = allowReveal;
		// A new GUID for each row gives every password row its own id.
		ID = Guid.NewGuid().ToString();
	}
}
public class OverviewRowSpace : OverviewRow
{
	public OverviewRowSpace()
	{
		// Sets Value to the HTML entity for a non-breaking space instead of leaving it empty.
		Value = "&nbsp;";
	}
}
public class OverviewTable : OverviewRow
{
	public class Entry
	{
		public bool Bold;

		public bool IsPassword;

		public string Value;

		public bool AllowRevealPassword;

		public string EncryptedData;

		public string ID;

		/// <summary>
		/// This overload leaves IsPassword false and EncryptedData and ID null.
		/// </summary>
		public Entry(string value, bool bold = false)
		{
			Value = value;
			Bold = bold;
		}

		/// <summary>
		/// Builds a password cell the same way OverviewRowPassword builds a row: encoded, encrypted
		/// with the password and given a new GUID.
		/// </summary>
		public Entry(string value, System.Security.SecureString password, bool allowReveal)
		{
			Value = value;
			IsPassword = true;
			AllowRevealPassword = allowReveal;
			EncryptedData = UnsafeEncryptionUtils.GibberishAesEncrypt(HtmlUtils.HtmlEncode(Value), StringUtils.FromSecureString(password));
			ID = Guid.NewGuid().ToString();
		}
	}

	public string[] Headers;

	/// <summary>
	/// Jagged like DataGridViewTemplateModel.Rows, and row widths are not checked against Headers.
	/// </summary>
	public Entry[][] Rows;
}
public class OverviewWarning
{
	public string StateColor;

	public string StateTitle;

	public string Title;

	public OverviewWarning(string title, string stateTitle, string color)
	{
		Title = title;
		StateTitle = stateTitle;
		StateColor = color;
	}
}
public class OverviewModel
{
	public OverviewEntry[] Entries;

	public string FileName;

	public string Script;

	public OverviewWarning[] Warnings;
}

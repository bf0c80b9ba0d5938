/*
 * Holds the title, rows and warnings that describe one HTML dashboard. Rows starts as an empty
 * list, so callers can add to it at once, while Warnings stays null until it is set.
 */
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.RemoteDesktopManager.SSWebService101;
using Daldevel.RemoteDesktopManager.SSWebService205;
using Daldevel.RemoteDesktopManager.SSWebService305;
using Daldevel.RemoteDesktopManager.SSWebService401;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business;

public class HtmlDashboardDefinition
{
	/// <summary>
	/// The setter can replace this list, including with null.
	/// </summary>
	private List<HtmlDashboardRow> _rows = new List<HtmlDashboardRow>();

	private string _title;

	private DashboardWarning[] _warnings;

	public List<HtmlDashboardRow> Rows
	{
		get
		{
			return _rows;
		}
		set
		{
			_rows = value;
		}
	}

	public string Title
	{
		get
		{
			return _title;
		}
		set
		{
			_title = value;
		}
	}

	public DashboardWarning[] Warnings
	{
		get
		{
			return _warnings;
		}
		set
		{
			_warnings = value;
		}
	}
}

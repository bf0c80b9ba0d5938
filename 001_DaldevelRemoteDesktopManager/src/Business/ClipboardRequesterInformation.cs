/*
 * Describes a process that asked for clipboard data: the requester handle, its Process, a name
 * read from that process, an optional description and a private-format-violation flag. The command
 * line arrives as a task and is resolved lazily. The first read of CommandLine blocks on that
 * task, drops it, and keeps the result only when it is non-empty and, once quotes are trimmed,
 * does not name an existing file.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Daldevel.RemoteDesktopManager.Business;

public class ClipboardRequesterInformation
{
	private string _commandLine;

	private Task<string> _commandLineTask;

	private string _commandLineContains;

	private string _description;

	private string _name;

	private bool _privateFormatViolation;

	private Process _process;

	private nint _requester;

	public string CommandLine
	{
		get
		{
			Task<string> commandLineTask = _commandLineTask;
			if (commandLineTask != null)
			{
				// Result blocks until the task completes, and a faulted task throws here.
				string result = _commandLineTask.Result;
				// Clearing the task makes the lookup happen only once; later reads return the
				// cached _commandLine.
				_commandLineTask = null;
				// Example: a result of "\"C:\\a.exe\"" is trimmed to C:\a.exe, and if that file
				// exists it is discarded, so _commandLine keeps its earlier value.
				if (!string.IsNullOrEmpty(result) && !System.IO.File.Exists(result.Trim(new char[2] { '"', '\'' })))
				{
					_commandLine = result;
				}
			}
			return _commandLine;
		}
		set
		{
			_commandLine = value;
		}
	}

	public string CommandLineContains
	{
		get
		{
			return _commandLineContains;
		}
		set
		{
			_commandLineContains = value;
		}
	}

	public string Description
	{
		get
		{
			return _description;
		}
		set
		{
			_description = value;
		}
	}

	public int Id
	{
		get
		{
			Process process = Process;
			if (process == null)
			{
				// Returns 0 when there is no process instead of throwing.
				return 0;
			}
			return process.Id;
		}
	}

	public string Name
	{
		get
		{
			return _name;
		}
		set
		{
			_name = value;
		}
	}

	public bool PrivateFormatViolation
	{
		get
		{
			return _privateFormatViolation;
		}
		private set
		{
			_privateFormatViolation = value;
		}
	}

	public Process Process
	{
		get
		{
			return _process;
		}
		private set
		{
			_process = value;
		}
	}

	public nint Requester
	{
		get
		{
			return _requester;
		}
		private set
		{
			_requester = value;
		}
	}

	public ClipboardRequesterInformation(nint requester, Process process, Task<string> commandLineTask, string description = null, bool privateFormatViolation = false)
	{
		Process = process;
		Description = description ?? string.Empty;
		// Name is captured once here and is not refreshed from the process later.
		Name = process.ProcessName;
		_commandLineTask = commandLineTask;
		PrivateFormatViolation = privateFormatViolation;
		Requester = requester;
	}
}

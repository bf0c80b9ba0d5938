/*
 * Holds one server log message: title, text, category, type and an optional context GUID. The
 * constructor sets them all and they stay writable; the context id is null when omitted.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public class LogServerInfo
	{
		public LogServerInfo(string title, string message, LogMessageCategory logMessageCategory, LogMessageType logMessageType, Guid? contextID = null)
		{
			Title = title;
			Message = message;
			MessageCategory = logMessageCategory;
			MessageType = logMessageType;
			ContextID = contextID;
		}
        
        public Guid? ContextID { get; set; }

		public string Message { get; set; }
        
        public LogMessageCategory MessageCategory { get; set; }
        
        public LogMessageType MessageType { get; set; }
        
        public string Title { get; set; }
	}
}

/*
 * Wraps a user-facing action (display text plus an SVG name) whose behaviour comes from two
 * delegates: one runs the action against a Connection and one reports whether it is enabled for
 * that connection. The constructor subscribes the supplied handlers to the events. The add and
 * remove accessors swap the backing delegates without a lock. Execute and IsEnabled invoke
 * whatever is subscribed and fall back to false when nothing is.
 */
using System;
using System.Threading;



namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConnectionCustomAction
    {
        public delegate bool ExecuteActionHandler(object sender, Connection connection);

        public delegate bool IsEnabledActionHandler(object sender, Connection connection);

        /// <summary>
        /// Delegate.Combine with a null argument returns the other argument, so passing null for
        /// either handler leaves that backing field null and the matching method returns false.
        /// </summary>
        public ConnectionCustomAction(String text, String svgName, ExecuteActionHandler onExecute, IsEnabledActionHandler onIsEnabled)
        {
            SvgName = svgName;
            OnExecute += onExecute;
            OnIsEnabled += onIsEnabled;
            Text = text;
        }

        #region Events

        public event ExecuteActionHandler OnExecute
        {
            add
            {
                ExecuteActionHandler _eventHandler;
                ExecuteActionHandler _prevHandler;
                // The field is read, a combined delegate is built, and CompareExchange stores it
                // only if the field still holds what was read. If another thread changed the field
                // in between, the returned value differs and the loop retries, so no concurrent
                // subscription is lost.
                do
                {
                    _eventHandler = _onExecute;
                    _prevHandler = Interlocked.CompareExchange(ref _onExecute, System.Delegate.Combine(_eventHandler, value) as ExecuteActionHandler, _eventHandler);
                } while (_eventHandler != _prevHandler);
            }
            remove
            {
                ExecuteActionHandler _eventHandler;
                ExecuteActionHandler _prevHandler;
                do
                {
                    _eventHandler = _onExecute;
                    // Removing a handler that was never added yields the same delegate, so the
                    // swap succeeds and nothing changes.
                    _prevHandler = Interlocked.CompareExchange(ref _onExecute, System.Delegate.Remove(_eventHandler, value) as ExecuteActionHandler, _eventHandler);
                } while (_eventHandler != _prevHandler);
            }
        }

        public event IsEnabledActionHandler OnIsEnabled
        {
            add
            {
                IsEnabledActionHandler _eventHandler;
                IsEnabledActionHandler _prevHandler;
                do
                {
                    _eventHandler = _onIsEnabled;
                    _prevHandler = Interlocked.CompareExchange(ref _onIsEnabled, System.Delegate.Combine(_eventHandler, value) as IsEnabledActionHandler, _eventHandler);
                } while (_eventHandler != _prevHandler);
            }
            remove
            {
                IsEnabledActionHandler _eventHandler;
                IsEnabledActionHandler _prevHandler;
                do
                {
                    _eventHandler = _onIsEnabled;
                    _prevHandler = Interlocked.CompareExchange(ref _onIsEnabled, System.Delegate.Remove(_eventHandler, value) as IsEnabledActionHandler, _eventHandler);
                } while (_eventHandler != _prevHandler);
            }
        }

        #endregion

        #region Members

        private ExecuteActionHandler _onExecute;
        private IsEnabledActionHandler _onIsEnabled;
        private String _svgName;
        private String _text;
        #endregion

        #region Properties

        public String SvgName
        {
            get { return _svgName; }
            set { _svgName = value; }
        }

        public String Text
        {
            get { return _text; }
            set { _text = value; }
        }

        #endregion


        #region Methods

        /// <summary>
        /// With several handlers combined, each one runs in order and the last one's return value
        /// is the result. For example, handlers returning true then false make Execute return
        /// false.
        /// </summary>
        public bool Execute(Connection connection)
        {
            if (_onExecute != null)
                return _onExecute(this, connection);

            return false;
        }

        /// <summary>
        /// An action with no enable handler is reported as disabled, not enabled.
        /// </summary>
        public bool IsEnabled(Connection connection)
        {
            if (_onIsEnabled != null)
                return _onIsEnabled(this, connection);
            return false;
        }
        #endregion

    }
}

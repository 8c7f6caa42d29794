/*
 * Connects managed delegates to the player's outgoing COM event interface through the
 * connection-point protocol. Each add accessor lazily finds the _IPlayerEvents connection point on
 * the container, creates a fresh sink helper holding just that one delegate, advises it, and
 * records it with its cookie in a shared list. Each remove accessor finds the first recorded sink
 * whose delegate for that event equals the handler and unadvises it. If that was the last sink of
 * any kind, it releases the connection point and clears both fields so that the next add starts
 * over. Dispose unadvises whatever is left, and all accessors and Dispose lock the provider
 * instance, so the list and connection point change under one lock.
 */
namespace APlayer3Lib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Internal and sealed; it holds a single connection point shared by all eight events rather
    /// than one per event.
    /// </summary>
    internal sealed class _IPlayerEvents_EventProvider : _IPlayerEvents_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor and never cleared; Init asks it for the connection point each
        /// time the provider goes from no sinks to one.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, in the order added. It is null before the
        /// first add and again after the last remove or Dispose, and is set and cleared together
        /// with m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. The add accessors and Dispose test this field, while the
        /// remove accessors test the list instead.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The IID passed is the GUID of the _IPlayerEvents type, so it must match the outgoing
        /// interface the object declares. FindConnectionPoint is declared void, so a failure code
        /// becomes an exception that leaves the add accessor with nothing recorded.
        /// </summary>
        private void Init()
        {
            Guid riid = typeof(_IPlayerEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            // Creating a new list here discards nothing, since Init runs only when the connection
            // point, and with it the list, has been cleared or was never set.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Worked case: the first add on a fresh provider finds m_ConnectionPoint null, runs Init,
        /// then advises and stores a new helper, leaving one entry. A second add of any event
        /// reuses the connection point and leaves two entries, each with its own cookie.
        /// </summary>
        public void add_OnMessage(_IPlayerEvents_OnMessageEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A separate helper per handler gives each subscription its own cookie, so one
                // handler can later be unadvised without touching the others.
                _IPlayerEvents_SinkHelper = new _IPlayerEvents_SinkHelper();
                // Advise comes before the delegate is stored and the helper is recorded. If Advise
                // throws, the helper is dropped and the list is unchanged, while the connection
                // point found by Init stays held.
                this.m_ConnectionPoint.Advise(_IPlayerEvents_SinkHelper, out _IPlayerEvents_SinkHelper.m_dwCookie);
                // Combining with the helper's null field yields the handler itself, so the field
                // ends up equal to value and the remove accessor can match it with Equals. A null
                // value leaves the field null, giving an advised sink that forwards nothing and
                // that no remove call can match.
                _IPlayerEvents_SinkHelper.m_OnMessageDelegate = (_IPlayerEvents_OnMessageEventHandler) Delegate.Combine(_IPlayerEvents_SinkHelper.m_OnMessageDelegate, value);
                this.m_aEventSinkHelpers.Add(_IPlayerEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one subscription per call. If the same handler was added twice, two
        /// calls are needed, and the earliest-added match goes first.
        /// </summary>
        public void remove_OnMessage(_IPlayerEvents_OnMessageEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            int count;
            int index;
            Monitor.Enter(this);
            try
            {
                // A null list means nothing is subscribed, either before any add or after the last
                // remove or Dispose, so the call returns without effect.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count covers sinks of every event, not just this one, and is read before the
                    // removal, so count <= 1 below means the list has just become empty.
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IPlayerEvents_SinkHelper = (_IPlayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Helpers made for other events have this field null and are skipped, so
                        // only sinks added through add_OnMessage can match.
                        if (_IPlayerEvents_SinkHelper.m_OnMessageDelegate != null)
                        {
                            // Delegate equality compares target and method, so a separately built
                            // delegate over the same method and instance matches the one that was
                            // added.
                            if (_IPlayerEvents_SinkHelper.m_OnMessageDelegate.Equals(value))
                            {
                                // The entry is removed from the list before Unadvise is called, so
                                // an exception from Unadvise leaves the list already shortened.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(_IPlayerEvents_SinkHelper.m_dwCookie);
                                // Worked case: with one sink for OnMessage and one for OnBuffer,
                                // removing the OnMessage handler reads count 2 and keeps the
                                // connection. Removing the OnBuffer handler next reads count 1, so
                                // the connection point is released and both fields reset for a
                                // later Init.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // The loop must stop here. RemoveAt has shifted later entries down
                                // and count is stale, so continuing would skip an entry or index
                                // past the end.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same sequence as add_OnMessage, storing the handler in the helper's state-change field,
        /// which the helper calls with the old and new state.
        /// </summary>
        public void add_OnStateChanged(_IPlayerEvents_OnStateChangedEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPlayerEvents_SinkHelper = new _IPlayerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPlayerEvents_SinkHelper, out _IPlayerEvents_SinkHelper.m_dwCookie);
                _IPlayerEvents_SinkHelper.m_OnStateChangedDelegate = (_IPlayerEvents_OnStateChangedEventHandler) Delegate.Combine(_IPlayerEvents_SinkHelper.m_OnStateChangedDelegate, value);
                this.m_aEventSinkHelpers.Add(_IPlayerEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_OnMessage, matching only helpers whose state-change field is set;
        /// releasing the connection point still depends on the count of sinks of every kind.
        /// </summary>
        public void remove_OnStateChanged(_IPlayerEvents_OnStateChangedEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            int count;
            int index;
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IPlayerEvents_SinkHelper = (_IPlayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (_IPlayerEvents_SinkHelper.m_OnStateChangedDelegate != null)
                        {
                            if (_IPlayerEvents_SinkHelper.m_OnStateChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(_IPlayerEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add_OnMessage sequence; the helper calls this handler with no arguments.
        /// </summary>
        public void add_OnOpenSucceeded(_IPlayerEvents_OnOpenSucceededEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPlayerEvents_SinkHelper = new _IPlayerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPlayerEvents_SinkHelper, out _IPlayerEvents_SinkHelper.m_dwCookie);
                _IPlayerEvents_SinkHelper.m_OnOpenSucceededDelegate = (_IPlayerEvents_OnOpenSucceededEventHandler) Delegate.Combine(_IPlayerEvents_SinkHelper.m_OnOpenSucceededDelegate, value);
                this.m_aEventSinkHelpers.Add(_IPlayerEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal as remove_OnMessage, matched against the open-succeeded field.
        /// </summary>
        public void remove_OnOpenSucceeded(_IPlayerEvents_OnOpenSucceededEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            int count;
            int index;
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IPlayerEvents_SinkHelper = (_IPlayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (_IPlayerEvents_SinkHelper.m_OnOpenSucceededDelegate != null)
                        {
                            if (_IPlayerEvents_SinkHelper.m_OnOpenSucceededDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(_IPlayerEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add_OnMessage sequence; the handler receives the position value the sink is
        /// given.
        /// </summary>
        public void add_OnSeekCompleted(_IPlayerEvents_OnSeekCompletedEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPlayerEvents_SinkHelper = new _IPlayerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPlayerEvents_SinkHelper, out _IPlayerEvents_SinkHelper.m_dwCookie);
                _IPlayerEvents_SinkHelper.m_OnSeekCompletedDelegate = (_IPlayerEvents_OnSeekCompletedEventHandler) Delegate.Combine(_IPlayerEvents_SinkHelper.m_OnSeekCompletedDelegate, value);
                this.m_aEventSinkHelpers.Add(_IPlayerEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal as remove_OnMessage; unadvising here also releases the connection point if
        /// this sink was the last one of any event.
        /// </summary>
        public void remove_OnSeekCompleted(_IPlayerEvents_OnSeekCompletedEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            int count;
            int index;
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IPlayerEvents_SinkHelper = (_IPlayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (_IPlayerEvents_SinkHelper.m_OnSeekCompletedDelegate != null)
                        {
                            if (_IPlayerEvents_SinkHelper.m_OnSeekCompletedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(_IPlayerEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add_OnMessage sequence; the handler receives the percent value passed to the
        /// sink.
        /// </summary>
        public void add_OnBuffer(_IPlayerEvents_OnBufferEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPlayerEvents_SinkHelper = new _IPlayerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPlayerEvents_SinkHelper, out _IPlayerEvents_SinkHelper.m_dwCookie);
                _IPlayerEvents_SinkHelper.m_OnBufferDelegate = (_IPlayerEvents_OnBufferEventHandler) Delegate.Combine(_IPlayerEvents_SinkHelper.m_OnBufferDelegate, value);
                this.m_aEventSinkHelpers.Add(_IPlayerEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal pattern, matched against the buffer field.
        /// </summary>
        public void remove_OnBuffer(_IPlayerEvents_OnBufferEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            int count;
            int index;
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IPlayerEvents_SinkHelper = (_IPlayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (_IPlayerEvents_SinkHelper.m_OnBufferDelegate != null)
                        {
                            if (_IPlayerEvents_SinkHelper.m_OnBufferDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(_IPlayerEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add_OnMessage sequence; the helper calls this handler with no arguments.
        /// </summary>
        public void add_OnVideoSizeChanged(_IPlayerEvents_OnVideoSizeChangedEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPlayerEvents_SinkHelper = new _IPlayerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPlayerEvents_SinkHelper, out _IPlayerEvents_SinkHelper.m_dwCookie);
                _IPlayerEvents_SinkHelper.m_OnVideoSizeChangedDelegate = (_IPlayerEvents_OnVideoSizeChangedEventHandler) Delegate.Combine(_IPlayerEvents_SinkHelper.m_OnVideoSizeChangedDelegate, value);
                this.m_aEventSinkHelpers.Add(_IPlayerEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal pattern, matched against the video-size field.
        /// </summary>
        public void remove_OnVideoSizeChanged(_IPlayerEvents_OnVideoSizeChangedEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            int count;
            int index;
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IPlayerEvents_SinkHelper = (_IPlayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (_IPlayerEvents_SinkHelper.m_OnVideoSizeChangedDelegate != null)
                        {
                            if (_IPlayerEvents_SinkHelper.m_OnVideoSizeChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(_IPlayerEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add_OnMessage sequence; the handler receives the string argument passed to
        /// the sink.
        /// </summary>
        public void add_OnDownloadCodec(_IPlayerEvents_OnDownloadCodecEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPlayerEvents_SinkHelper = new _IPlayerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPlayerEvents_SinkHelper, out _IPlayerEvents_SinkHelper.m_dwCookie);
                _IPlayerEvents_SinkHelper.m_OnDownloadCodecDelegate = (_IPlayerEvents_OnDownloadCodecEventHandler) Delegate.Combine(_IPlayerEvents_SinkHelper.m_OnDownloadCodecDelegate, value);
                this.m_aEventSinkHelpers.Add(_IPlayerEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal pattern, matched against the download-codec field.
        /// </summary>
        public void remove_OnDownloadCodec(_IPlayerEvents_OnDownloadCodecEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            int count;
            int index;
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IPlayerEvents_SinkHelper = (_IPlayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (_IPlayerEvents_SinkHelper.m_OnDownloadCodecDelegate != null)
                        {
                            if (_IPlayerEvents_SinkHelper.m_OnDownloadCodecDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(_IPlayerEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add_OnMessage sequence; the handler receives the two integers passed to the
        /// sink.
        /// </summary>
        public void add_OnEvent(_IPlayerEvents_OnEventEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPlayerEvents_SinkHelper = new _IPlayerEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(_IPlayerEvents_SinkHelper, out _IPlayerEvents_SinkHelper.m_dwCookie);
                _IPlayerEvents_SinkHelper.m_OnEventDelegate = (_IPlayerEvents_OnEventEventHandler) Delegate.Combine(_IPlayerEvents_SinkHelper.m_OnEventDelegate, value);
                this.m_aEventSinkHelpers.Add(_IPlayerEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal pattern, matched against the OnEvent field.
        /// </summary>
        public void remove_OnEvent(_IPlayerEvents_OnEventEventHandler value)
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            int count;
            int index;
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IPlayerEvents_SinkHelper = (_IPlayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (_IPlayerEvents_SinkHelper.m_OnEventDelegate != null)
                        {
                            if (_IPlayerEvents_SinkHelper.m_OnEventDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(_IPlayerEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast queries the container for IConnectionPointContainer and throws
        /// InvalidCastException if it is not supported. No connection point is looked up yet, so
        /// constructing a provider advises nothing.
        /// </summary>
        public _IPlayerEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, as removing the
        /// last handler does, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            _IPlayerEvents_SinkHelper _IPlayerEvents_SinkHelper;
            int count;
            int index;
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Reaching this block means Init succeeded, so the list is non-null; each
                    // recorded cookie is unadvised in list order.
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        _IPlayerEvents_SinkHelper = (_IPlayerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // An exception from Unadvise ends the loop early and skips the release
                        // below, leaving both fields set.
                        this.m_ConnectionPoint.Unadvise(_IPlayerEvents_SinkHelper.m_dwCookie);
                    }
                    // The helpers' delegates are left in place, and only the cookies and the
                    // connection point are released. A later add would start again through Init,
                    // since the container is still held.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            // Runs after the lock is released, and runs even when there was nothing to disconnect.
            GC.SuppressFinalize(this);
        }
    }
}

/*
 * Bridges COM feed notifications to .NET delegates through the COM connection-point protocol.
 * IFeedEvents_EventProvider wraps an object's IConnectionPointContainer and looks up one
 * connection point lazily, on the first handler add. For each added handler it creates a fresh
 * IFeedEvents_SinkHelper, registers it with Advise, and keeps it, with its cookie, in a shared
 * list. The COM source then calls the sink's interface methods, and each sink forwards a call only
 * to the single delegate it holds, so sinks made for other events ignore it. Removing a handler
 * unregisters the first matching sink by its cookie, and when the last sink goes the connection
 * point is released so the next add starts over. IFeedFolderEvents_SinkHelper follows the same
 * one-delegate-per-sink shape for folder and feed notifications.
 */
namespace Microsoft.Feeds.Interop
{
	
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM sees this
    /// object only through the interfaces it implements, here IFeedEvents. FHidden marks the type
    /// as hidden in type library listings.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IFeedEvents_SinkHelper : IFeedEvents
    {
        
        /// <summary>
        /// An add_ method of IFeedEvents_EventProvider sets exactly one of these delegate fields on
        /// each sink it creates and leaves the rest null; the null checks in the methods below rely
        /// on that.
        /// </summary>
        public IFeedEvents_ErrorEventHandler m_ErrorDelegate;
        public IFeedEvents_FeedDeletedEventHandler m_FeedDeletedDelegate;
        public IFeedEvents_FeedRenamedEventHandler m_FeedRenamedDelegate;
        public IFeedEvents_FeedUrlChangedEventHandler m_FeedUrlChangedDelegate;
        public IFeedEvents_FeedMovedEventHandler m_FeedMovedDelegate;
        public IFeedEvents_FeedDownloadingEventHandler m_FeedDownloadingDelegate;
        public IFeedEvents_FeedDownloadCompletedEventHandler m_FeedDownloadCompletedDelegate;
        public IFeedEvents_FeedItemCountChangedEventHandler m_FeedItemCountChangedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The provider passes it back to
        /// Unadvise on removal. It stays zero until the sink is registered.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The source may call any IFeedEvents method on any advised sink. The null check lets a
        /// sink that was created for a different event drop this call without side effects.
        /// </summary>
        public void Error()
        {
            if ((m_ErrorDelegate != null))
            {
                m_ErrorDelegate();
            }
        }
        
        /// <summary>
        /// The path string is handed to the delegate unchanged; this sink does no validation or
        /// conversion.
        /// </summary>
        public void FeedDeleted(string path)
        {
            if ((m_FeedDeletedDelegate != null))
            {
                m_FeedDeletedDelegate(path);
            }
        }
        
        /// <summary>
        /// Forwards the new path first and the previous path second, in the order the COM caller
        /// supplied them.
        /// </summary>
        public void FeedRenamed(string path, string oldPath)
        {
            if ((m_FeedRenamedDelegate != null))
            {
                m_FeedRenamedDelegate(path, oldPath);
            }
        }
        
        /// <summary>
        /// Same pattern: forwards only when this sink was registered for FeedUrlChanged.
        /// </summary>
        public void FeedUrlChanged(string path)
        {
            if ((m_FeedUrlChangedDelegate != null))
            {
                m_FeedUrlChangedDelegate(path);
            }
        }
        
        /// <summary>
        /// Like FeedRenamed, passes path and oldPath through in the caller's order.
        /// </summary>
        public void FeedMoved(string path, string oldPath)
        {
            if ((m_FeedMovedDelegate != null))
            {
                m_FeedMovedDelegate(path, oldPath);
            }
        }
        
        /// <summary>
        /// Forwards the path of the feed whose download is starting, only when a FeedDownloading
        /// handler is attached to this sink.
        /// </summary>
        public void FeedDownloading(string path)
        {
            if ((m_FeedDownloadingDelegate != null))
            {
                m_FeedDownloadingDelegate(path);
            }
        }
        
        /// <summary>
        /// The FEEDS_DOWNLOAD_ERROR value is passed through as received; no mapping or exception is
        /// raised here.
        /// </summary>
        public void FeedDownloadCompleted(string path, FEEDS_DOWNLOAD_ERROR error)
        {
            if ((m_FeedDownloadCompletedDelegate != null))
            {
                m_FeedDownloadCompletedDelegate(path, error);
            }
        }
        
        /// <summary>
        /// itemCountType stays a raw int; the sink does not interpret or range-check it.
        /// </summary>
        public void FeedItemCountChanged(string path, int itemCountType)
        {
            if ((m_FeedItemCountChangedDelegate != null))
            {
                m_FeedItemCountChangedDelegate(path, itemCountType);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly can create sinks. The explicit zero cookie and null
        /// delegates match the field defaults and state the not-yet-advised starting point.
        /// </summary>
        internal IFeedEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ErrorDelegate = null;
            m_FeedDeletedDelegate = null;
            m_FeedRenamedDelegate = null;
            m_FeedUrlChangedDelegate = null;
            m_FeedMovedDelegate = null;
            m_FeedDownloadingDelegate = null;
            m_FeedDownloadCompletedDelegate = null;
            m_FeedItemCountChangedDelegate = null;
        }
    }

	internal sealed partial class IFeedEvents_EventProvider : IFeedEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor; Init uses it to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every live sink across all eight events. It is null before the first add and again
        /// after the last sink is removed, and it is non-null exactly when m_ConnectionPoint is.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value here is the signal each add_ method uses to run Init; the remove methods
        /// null it again after releasing the COM object.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Builds the event interface id from a fixed 16-byte array, asks the container for the
        /// matching connection point, stores it, and starts an empty sink list. Callers hold the
        /// instance lock, so two threads cannot initialize at once.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The Guid(byte[]) constructor requires exactly 16 bytes and throws ArgumentException
            // for any other length.
            System.Guid tempGuid = new System.Guid(new byte[]    {
                    153,
                    92,
                    243,
                    171,
                    129,
                    6,
                    234,
                    71,
                    154,
                    140,
                    20,
                    54,
                    163,
                    117,
                    169,
                    158});
            // A failing HRESULT from FindConnectionPoint surfaces as an exception. In that case
            // the next two assignments are skipped and both fields keep their previous values.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // Creating the list here keeps it paired with the connection point, so add_ can use
            // both without further null checks.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Registers handler for the Error event. It creates a dedicated sink, advises it on the
        /// connection point, records the cookie, and adds the sink to the shared list. The whole
        /// step runs under the instance lock.
        /// </summary>
        public void add_Error(IFeedEvents_ErrorEventHandler handler)
        {
            // Locks on this provider instance. Every add_ and remove_ method takes the same lock,
            // so changes to the sink list and the connection point never interleave.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Runs Init on the first add, and again after a remove has released the connection
                // point, because Init always sets m_ConnectionPoint.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A new sink is made even if the same handler was added before. Two adds mean two
                // sinks, two registrations and two calls per event.
                IFeedEvents_SinkHelper eventSink = new IFeedEvents_SinkHelper();
                int cookie = 0;
                // Advise happens before the delegate is stored. A call arriving in between finds a
                // null delegate and is dropped by the sink's check.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_ErrorDelegate = handler;
                // The sink is listed only after Advise succeeds. If Advise throws, nothing is
                // added and the finally block still releases the lock.
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                // Runs on both normal and exceptional exit, so an Advise failure cannot leave the
                // provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unregisters the first sink whose Error delegate equals handler. A null list or no match
        /// leaves everything unchanged.
        /// </summary>
        public void remove_Error(IFeedEvents_ErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing was added or everything was already removed, so the
                // call does nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    // count is captured before any removal. It serves both as the loop bound and
                    // as the pre-removal size used to detect the last sink.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IFeedEvents_SinkHelper eventSink = ((IFeedEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate.Equals matches on target and method, so a separately built
                            // delegate for the same method and instance still matches. A null
                            // handler never matches.
                            if (((eventSink.m_ErrorDelegate != null) 
                                        && (eventSink.m_ErrorDelegate.Equals(handler) != false)))
                            {
                                // The sink leaves the list before Unadvise. If Unadvise throws,
                                // the sink is already gone from the list while the connection
                                // point stays open.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // count is the size before removal. With 3 sinks and a match at
                                // index 1, count is 3, two sinks remain, and the connection stays.
                                // With 1 sink, count is 1, the list is now empty, and the
                                // connection point is released and both fields are nulled so the
                                // next add_ calls Init.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops at the first match, so a handler added twice needs two
                                // remove calls.
                                break;
                            }
                            // When nothing matches, the loop ends after count passes and no state
                            // changes.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same sequence as add_Error, but the new sink carries only the FeedDeleted delegate.
        /// </summary>
        public void add_FeedDeleted(IFeedEvents_FeedDeletedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IFeedEvents_SinkHelper eventSink = new IFeedEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                // Only this field is set, so the sink reacts to FeedDeleted calls and ignores
                // every other event.
                eventSink.m_FeedDeletedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches for a sink carrying an equal FeedDeleted delegate. Sinks created by other add_
        /// methods have this field null and are skipped.
        /// </summary>
        public void remove_FeedDeleted(IFeedEvents_FeedDeletedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IFeedEvents_SinkHelper eventSink = ((IFeedEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_FeedDeletedDelegate != null) 
                                        && (eventSink.m_FeedDeletedDelegate.Equals(handler) != false)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // count covers sinks of all eight events. The connection point is
                                // released only when this was the last sink of any kind, not just
                                // the last FeedDeleted one.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a FeedRenamed handler through its own advised sink, initializing the
        /// connection point first if it is null.
        /// </summary>
        public void add_FeedRenamed(IFeedEvents_FeedRenamedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IFeedEvents_SinkHelper eventSink = new IFeedEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                // The handler receives path and oldPath exactly as the sink gets them from the COM
                // source.
                eventSink.m_FeedRenamedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose FeedRenamed delegate equals handler and unadvises it by its
        /// stored cookie.
        /// </summary>
        public void remove_FeedRenamed(IFeedEvents_FeedRenamedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IFeedEvents_SinkHelper eventSink = ((IFeedEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_FeedRenamedDelegate != null) 
                                        && (eventSink.m_FeedRenamedDelegate.Equals(handler) != false)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie recorded in add_FeedRenamed is the only link back to
                                // this registration, so it must be the one Advise returned.
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a FeedUrlChanged handler; the same lazy Init, Advise and list steps as the
        /// other add_ methods.
        /// </summary>
        public void add_FeedUrlChanged(IFeedEvents_FeedUrlChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IFeedEvents_SinkHelper eventSink = new IFeedEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_FeedUrlChangedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one FeedUrlChanged registration. It is a no-op when the list is null or holds no
        /// equal delegate.
        /// </summary>
        public void remove_FeedUrlChanged(IFeedEvents_FeedUrlChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IFeedEvents_SinkHelper eventSink = ((IFeedEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_FeedUrlChangedDelegate != null) 
                                        && (eventSink.m_FeedUrlChangedDelegate.Equals(handler) != false)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a FeedMoved handler on a new sink, which is advised and listed under the lock.
        /// </summary>
        public void add_FeedMoved(IFeedEvents_FeedMovedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IFeedEvents_SinkHelper eventSink = new IFeedEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_FeedMovedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching FeedMoved sink. Only one sink is removed per call, even if
        /// several hold equal delegates.
        /// </summary>
        public void remove_FeedMoved(IFeedEvents_FeedMovedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IFeedEvents_SinkHelper eventSink = ((IFeedEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_FeedMovedDelegate != null) 
                                        && (eventSink.m_FeedMovedDelegate.Equals(handler) != false)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // When the removed sink was the only one left, the COM connection
                                // point is released here rather than left for Dispose.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a FeedDownloading handler. Each call adds one more sink to the shared list,
        /// whatever the event.
        /// </summary>
        public void add_FeedDownloading(IFeedEvents_FeedDownloadingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IFeedEvents_SinkHelper eventSink = new IFeedEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_FeedDownloadingDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first FeedDownloading sink whose delegate equals handler.
        /// </summary>
        public void remove_FeedDownloading(IFeedEvents_FeedDownloadingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IFeedEvents_SinkHelper eventSink = ((IFeedEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_FeedDownloadingDelegate != null) 
                                        && (eventSink.m_FeedDownloadingDelegate.Equals(handler) != false)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a FeedDownloadCompleted handler. The sink later passes the
        /// FEEDS_DOWNLOAD_ERROR value through to it unchanged.
        /// </summary>
        public void add_FeedDownloadCompleted(IFeedEvents_FeedDownloadCompletedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IFeedEvents_SinkHelper eventSink = new IFeedEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_FeedDownloadCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one FeedDownloadCompleted registration, releasing the connection point if it was
        /// the last sink in the list.
        /// </summary>
        public void remove_FeedDownloadCompleted(IFeedEvents_FeedDownloadCompletedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IFeedEvents_SinkHelper eventSink = ((IFeedEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_FeedDownloadCompletedDelegate != null) 
                                        && (eventSink.m_FeedDownloadCompletedDelegate.Equals(handler) != false)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a FeedItemCountChanged handler. The sink forwards itemCountType as a raw int.
        /// </summary>
        public void add_FeedItemCountChanged(IFeedEvents_FeedItemCountChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IFeedEvents_SinkHelper eventSink = new IFeedEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_FeedItemCountChangedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching FeedItemCountChanged sink, using the same pre-removal count
        /// rule as the other remove_ methods.
        /// </summary>
        public void remove_FeedItemCountChanged(IFeedEvents_FeedItemCountChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IFeedEvents_SinkHelper eventSink = ((IFeedEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_FeedItemCountChangedDelegate != null) 
                                        && (eventSink.m_FeedItemCountChangedDelegate.Equals(handler) != false)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when pObject does not support
        /// IConnectionPointContainer. No connection point is looked up here; that waits for the
        /// first add_.
        /// </summary>
        public IFeedEvents_EventProvider(object pObject)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pObject));
        }
        
        /// <summary>
        /// Calls ReleaseConnectionPoint, then GC.SuppressFinalize so the runtime will not run a
        /// finalizer for this instance.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseConnectionPoint();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same COM exposure settings as IFeedEvents_SinkHelper: no class interface, and hidden in type
    /// library listings, so COM reaches it through IFeedFolderEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IFeedFolderEvents_SinkHelper : IFeedFolderEvents
    {
        /// <summary>
        /// The sink is meant to hold one delegate per event; every method below checks its own
        /// field for null before forwarding.
        /// </summary>
        public IFeedFolderEvents_ErrorEventHandler m_ErrorDelegate;
        public IFeedFolderEvents_FolderAddedEventHandler m_FolderAddedDelegate;
        public IFeedFolderEvents_FolderDeletedEventHandler m_FolderDeletedDelegate;
        public IFeedFolderEvents_FolderRenamedEventHandler m_FolderRenamedDelegate;
        public IFeedFolderEvents_FolderMovedFromEventHandler m_FolderMovedFromDelegate;
        public IFeedFolderEvents_FolderMovedToEventHandler m_FolderMovedToDelegate;
        public IFeedFolderEvents_FolderItemCountChangedEventHandler m_FolderItemCountChangedDelegate;
        public IFeedFolderEvents_FeedAddedEventHandler m_FeedAddedDelegate;
        public IFeedFolderEvents_FeedDeletedEventHandler m_FeedDeletedDelegate;
        public IFeedFolderEvents_FeedRenamedEventHandler m_FeedRenamedDelegate;
        public IFeedFolderEvents_FeedUrlChangedEventHandler m_FeedUrlChangedDelegate;
        public IFeedFolderEvents_FeedMovedFromEventHandler m_FeedMovedFromDelegate;
        public IFeedFolderEvents_FeedMovedToEventHandler m_FeedMovedToDelegate;
        public IFeedFolderEvents_FeedDownloadingEventHandler m_FeedDownloadingDelegate;
        public IFeedFolderEvents_FeedDownloadCompletedEventHandler m_FeedDownloadCompletedDelegate;
        public IFeedFolderEvents_FeedItemCountChangedEventHandler m_FeedItemCountChangedDelegate;
        /// <summary>
        /// Cookie from Advise, needed later to unregister this sink; it is zero until then.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The source may call any IFeedFolderEvents method on this sink; the null check makes a
        /// sink without an Error handler ignore the call.
        /// </summary>
        public void Error()
        {
            if ((m_ErrorDelegate != null))
            {
                m_ErrorDelegate();
            }
        }
        
        /// <summary>
        /// Forwards the path of the added folder unchanged.
        /// </summary>
        public void FolderAdded(string path)
        {
            if ((m_FolderAddedDelegate != null))
            {
                m_FolderAddedDelegate(path);
            }
        }
        
        public void FolderDeleted(string path)
        {
            if ((m_FolderDeletedDelegate != null))
            {
                m_FolderDeletedDelegate(path);
            }
        }
        
        /// <summary>
        /// Passes the new path first and the previous path second.
        /// </summary>
        public void FolderRenamed(string path, string oldPath)
        {
            if ((m_FolderRenamedDelegate != null))
            {
                m_FolderRenamedDelegate(path, oldPath);
            }
        }
        
        /// <summary>
        /// FolderMovedFrom and FolderMovedTo both take path and oldPath, and each forwards them to
        /// its own delegate in the caller's order.
        /// </summary>
        public void FolderMovedFrom(string path, string oldPath)
        {
            if ((m_FolderMovedFromDelegate != null))
            {
                m_FolderMovedFromDelegate(path, oldPath);
            }
        }
        
        public void FolderMovedTo(string path, string oldPath)
        {
            if ((m_FolderMovedToDelegate != null))
            {
                m_FolderMovedToDelegate(path, oldPath);
            }
        }

        /// <summary>
        /// itemCountType is forwarded as a raw int without interpretation.
        /// </summary>
        public void FolderItemCountChanged(string path, int itemCountType)
        {
            if ((m_FolderItemCountChangedDelegate != null))
            {
                m_FolderItemCountChangedDelegate(path, itemCountType);
            }
        }
        
        /// <summary>
        /// The feed notifications below mirror the folder ones: each forwards its arguments only
        /// when its own delegate is set.
        /// </summary>
        public void FeedAdded(string path)
        {
            if ((m_FeedAddedDelegate != null))
            {
                m_FeedAddedDelegate(path);
            }
        }
        
        public void FeedDeleted(string path)
        {
            if ((m_FeedDeletedDelegate != null))
            {
                m_FeedDeletedDelegate(path);
            }
        }
        
        public void FeedRenamed(string path, string oldPath)
        {
            if ((m_FeedRenamedDelegate != null))
            {
                m_FeedRenamedDelegate(path, oldPath);
            }
        }
        
        public void FeedUrlChanged(string path)
        {
            if ((m_FeedUrlChangedDelegate != null))
            {
                m_FeedUrlChangedDelegate(path);
            }
        }

        /// <summary>
        /// FeedMovedFrom and FeedMovedTo are separate callbacks with separate delegates, each
        /// receiving path and oldPath.
        /// </summary>
        public void FeedMovedFrom(string path, string oldPath)
        {
            if ((m_FeedMovedFromDelegate != null))
            {
                m_FeedMovedFromDelegate(path, oldPath);
            }
        }
        
        public void FeedMovedTo(string path, string oldPath)
        {
            if ((m_FeedMovedToDelegate != null))
            {
                m_FeedMovedToDelegate(path, oldPath);
            }
        }
        
        public void FeedDownloading(string path)
        {
            if ((m_FeedDownloadingDelegate != null))
            {
                m_FeedDownloadingDelegate(path);
            }
        }
        
        /// <summary>
        /// The FEEDS_DOWNLOAD_ERROR value reaches the handler exactly as received.
        /// </summary>
        public void FeedDownloadCompleted(string path, FEEDS_DOWNLOAD_ERROR error)
        {
            if ((m_FeedDownloadCompletedDelegate != null))
            {
                m_FeedDownloadCompletedDelegate(path, error);
            }
        }
        
        public void FeedItemCountChanged(string path, int itemCountType)
        {
            if ((m_FeedItemCountChangedDelegate != null))
            {
                m_FeedItemCountChangedDelegate(path, itemCountType);
            }
        }
        
        /// <summary>
        /// Internal constructor: zero cookie and all sixteen delegates null, matching the field
        /// defaults, so a new sink forwards nothing until a delegate is assigned.
        /// </summary>
        internal IFeedFolderEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ErrorDelegate = null;
            m_FolderAddedDelegate = null;
            m_FolderDeletedDelegate = null;
            m_FolderRenamedDelegate = null;
            m_FolderMovedFromDelegate = null;
            m_FolderMovedToDelegate = null;
            m_FolderItemCountChangedDelegate = null;
            m_FeedAddedDelegate = null;
            m_FeedDeletedDelegate = null;
            m_FeedRenamedDelegate = null;
            m_FeedUrlChangedDelegate = null;
            m_FeedMovedFromDelegate = null;
            m_FeedMovedToDelegate = null;
            m_FeedDownloadingDelegate = null;
            m_FeedDownloadCompletedDelegate = null;
            m_FeedItemCountChangedDelegate = null;
        }
    }
}

/*
 * Receives the player's outgoing event calls as an implementation of _IPlayerEvents and passes
 * each one to the delegate stored for it, doing nothing when that delegate is null. The event
 * provider creates one helper per subscription, fills one delegate field, and stores the Advise
 * cookie in m_dwCookie, which it later hands back to Unadvise.
 */
namespace APlayer3Lib
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IPlayerEvents_SinkHelper : _IPlayerEvents
    {
        /// <summary>
        /// Public so the event provider can assign and compare it directly; each add accessor of
        /// the provider sets only the field for its own event.
        /// </summary>
        public _IPlayerEvents_OnMessageEventHandler m_OnMessageDelegate;
        public _IPlayerEvents_OnStateChangedEventHandler m_OnStateChangedDelegate;
        public _IPlayerEvents_OnOpenSucceededEventHandler m_OnOpenSucceededDelegate;
        public _IPlayerEvents_OnSeekCompletedEventHandler m_OnSeekCompletedDelegate;
        public _IPlayerEvents_OnBufferEventHandler m_OnBufferDelegate;
        public _IPlayerEvents_OnVideoSizeChangedEventHandler m_OnVideoSizeChangedDelegate;
        public _IPlayerEvents_OnDownloadCodecEventHandler m_OnDownloadCodecDelegate;
        public _IPlayerEvents_OnEventEventHandler m_OnEventDelegate;
        /// <summary>
        /// Zero until Advise writes the cookie through its out parameter; it identifies this sink's
        /// connection when unadvising.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The three integers are forwarded unchanged; the null check lets a helper made for
        /// another event ignore this call.
        /// </summary>
        public void OnMessage(int nMessage, int wParam, int lParam)
        {
            if (this.m_OnMessageDelegate != null)
            {
                this.m_OnMessageDelegate(nMessage, wParam, lParam);
            }
        }

        public void OnStateChanged(int nOldState, int nNewState)
        {
            if (this.m_OnStateChangedDelegate != null)
            {
                this.m_OnStateChangedDelegate(nOldState, nNewState);
            }
        }

        public void OnOpenSucceeded()
        {
            if (this.m_OnOpenSucceededDelegate != null)
            {
                this.m_OnOpenSucceededDelegate();
            }
        }

        public void OnSeekCompleted(int nPosition)
        {
            if (this.m_OnSeekCompletedDelegate != null)
            {
                this.m_OnSeekCompletedDelegate(nPosition);
            }
        }

        public void OnBuffer(int nPercent)
        {
            if (this.m_OnBufferDelegate != null)
            {
                this.m_OnBufferDelegate(nPercent);
            }
        }

        public void OnVideoSizeChanged()
        {
            if (this.m_OnVideoSizeChangedDelegate != null)
            {
                this.m_OnVideoSizeChangedDelegate();
            }
        }

        public void OnDownloadCodec(string strCodecPath)
        {
            if (this.m_OnDownloadCodecDelegate != null)
            {
                this.m_OnDownloadCodecDelegate(strCodecPath);
            }
        }

        public void OnEvent(int nEventCode, int nEventParam)
        {
            if (this.m_OnEventDelegate != null)
            {
                this.m_OnEventDelegate(nEventCode, nEventParam);
            }
        }

        /// <summary>
        /// Only code in this assembly, such as the event provider, can create helpers. All fields
        /// start empty, so every event is ignored until one delegate is assigned.
        /// </summary>
        internal _IPlayerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnMessageDelegate = null;
            this.m_OnStateChangedDelegate = null;
            this.m_OnOpenSucceededDelegate = null;
            this.m_OnSeekCompletedDelegate = null;
            this.m_OnBufferDelegate = null;
            this.m_OnVideoSizeChangedDelegate = null;
            this.m_OnDownloadCodecDelegate = null;
            this.m_OnEventDelegate = null;
        }
    }
}

/*
 * Declares one add_ and remove_ pair for each of the eight player notifications, each typed by
 * that notification's own handler delegate. A handler added twice runs twice per notification and
 * each remove detaches one copy, while removing a delegate that was never added changes nothing,
 * as EventTests checks through the stub Engine.
 */
namespace APlayer3Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event source interface of the player. The runtime reads ComEventInterface to create
    /// _IPlayerEvents_EventProvider for a player object, and routes these add_ and remove_ calls
    /// to it.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(_IPlayerEvents), typeof(_IPlayerEvents_EventProvider))]
    public interface _IPlayerEvents_Event
    {
        /// <summary>
        /// A subscription lasts until remove_ is called with an equal delegate. A new lambda with
        /// the same body is not equal, so it detaches nothing.
        /// </summary>
        void add_OnMessage(_IPlayerEvents_OnMessageEventHandler value);
        void remove_OnMessage(_IPlayerEvents_OnMessageEventHandler value);
        void add_OnStateChanged(_IPlayerEvents_OnStateChangedEventHandler value);
        void remove_OnStateChanged(_IPlayerEvents_OnStateChangedEventHandler value);
        void add_OnOpenSucceeded(_IPlayerEvents_OnOpenSucceededEventHandler value);
        void remove_OnOpenSucceeded(_IPlayerEvents_OnOpenSucceededEventHandler value);
        void add_OnSeekCompleted(_IPlayerEvents_OnSeekCompletedEventHandler value);
        void remove_OnSeekCompleted(_IPlayerEvents_OnSeekCompletedEventHandler value);
        void add_OnBuffer(_IPlayerEvents_OnBufferEventHandler value);
        void remove_OnBuffer(_IPlayerEvents_OnBufferEventHandler value);
        void add_OnVideoSizeChanged(_IPlayerEvents_OnVideoSizeChangedEventHandler value);
        void remove_OnVideoSizeChanged(_IPlayerEvents_OnVideoSizeChangedEventHandler value);
        void add_OnDownloadCodec(_IPlayerEvents_OnDownloadCodecEventHandler value);
        void remove_OnDownloadCodec(_IPlayerEvents_OnDownloadCodecEventHandler value);
        void add_OnEvent(_IPlayerEvents_OnEventEventHandler value);
        void remove_OnEvent(_IPlayerEvents_OnEventEventHandler value);
    }
}

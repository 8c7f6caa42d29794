/*
 * Declares the creatable COM class for the player. Constructing it with new asks COM to create the
 * object registered under the class GUID, and every method forwards through the runtime to that
 * object. The DispIds repeat those on IPlayer, so a call by dispatch number reaches the same
 * method as the early-bound call. The add_ and remove_ members carry no DispId; they are the
 * accessors of _IPlayerEvents_Event and mirror those of _IPlayerEvents_EventProvider, which
 * advises one sink on the object's connection point for each handler.
 */
namespace APlayer3Lib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None gives the class no generated class interface, so the order of
    /// members here does not matter; callers reach them through IPlayer or the event interface. The
    /// source-interface string lists fully qualified interface names, each ended by a null
    /// character, with an extra null closing the list.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A9332148-C691-4B9D-91FC-B9C461DBE9DD")]
    [ComSourceInterfaces("APlayer3Lib._IPlayerEvents\0\0")]
    public class PlayerClass : IPlayer, Player, _IPlayerEvents_Event
    {
        /// <summary>
        /// Each DispId here must equal the one on the matching IPlayer member. Otherwise a
        /// late-bound call by number would reach a different method than the early-bound call of
        /// the same name.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetConfig([In] int nConfigId, [MarshalAs(UnmanagedType.BStr), In] string strValue);
        /// <summary>
        /// Like the other extern members, this has no managed body; the integer the COM object
        /// returns is passed back as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern int GetBufferProgress();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern int SetVolume([In] int nVolume);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern int GetVideoWidth();
        /// <summary>
        /// Reads the setting chosen by the id; the returned BSTR becomes a managed string, the read
        /// side of SetConfig.
        /// </summary>
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetConfig([In] int nConfigId);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetVolume();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern int GetPosition();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetPosition([In] int nPosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern int IsSeeking();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetVideoHeight();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetState();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetDuration();
        /// <summary>
        /// Passes the location as a BSTR. The signature does not preserve the HRESULT, so the
        /// runtime turns a failure code from the object into an exception.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open([MarshalAs(UnmanagedType.BStr), In] string strUrl);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Pause();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        /// <summary>
        /// Event accessors have no DispId because they are not methods of the player's dispatch
        /// interface; each add/remove pair takes the delegate type for one event of _IPlayerEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnStateChanged(_IPlayerEvents_OnStateChangedEventHandler handler);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCustomLogo([In] int nLogo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnEvent(_IPlayerEvents_OnEventEventHandler handler);
        /// <summary>
        /// Adding a handler does not change the player's state; it only registers a callback, which
        /// the sink helper invokes with a single string argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnDownloadCodec(_IPlayerEvents_OnDownloadCodecEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnEvent(_IPlayerEvents_OnEventEventHandler handler);
        /// <summary>
        /// Play, like Pause and Close, returns nothing. State changes are observed through GetState
        /// or the state-changed event rather than through a result.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Play();
        /// <summary>
        /// Registers for state-change callbacks, which the sink helper delivers as an old and a new
        /// state value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnStateChanged(_IPlayerEvents_OnStateChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnDownloadCodec(_IPlayerEvents_OnDownloadCodecEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnOpenSucceeded(_IPlayerEvents_OnOpenSucceededEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnOpenSucceeded(_IPlayerEvents_OnOpenSucceededEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnVideoSizeChanged(_IPlayerEvents_OnVideoSizeChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnBuffer(_IPlayerEvents_OnBufferEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnBuffer(_IPlayerEvents_OnBufferEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnMessage(_IPlayerEvents_OnMessageEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnSeekCompleted(_IPlayerEvents_OnSeekCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnMessage(_IPlayerEvents_OnMessageEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnVideoSizeChanged(_IPlayerEvents_OnVideoSizeChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnSeekCompleted(_IPlayerEvents_OnSeekCompletedEventHandler handler);
    }
}

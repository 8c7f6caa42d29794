/*
 * Declares the managed side of a COM event interface that is reached only through IDispatch, plus
 * one delegate type per event method with the same parameters. Warning CS1591 (missing XML
 * documentation) is turned off for the whole namespace and restored at the end of the file,
 * because none of these public members carry doc comments.
 */
#pragma warning disable 1591

namespace APlayer3Lib
{

    /// <summary>
    /// Because the interface is dispatch-only, callers reach each method through IDispatch::Invoke
    /// by its DispId rather than by vtable slot. This means the DispId values, not the order of
    /// members, decide which method runs.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("31D6469C-1DA7-47C0-91F9-38F0C39F9B89")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPlayerEvents
    {
        /// <summary>
        /// InternalCall marks the method as having no managed body, so the runtime's COM interop
        /// supplies it. DispId 1 must keep matching the number the COM source uses when it calls
        /// Invoke, or the call goes to the wrong method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnMessage([System.Runtime.InteropServices.In] int nMessage, [System.Runtime.InteropServices.In] int wParam, [System.Runtime.InteropServices.In] int lParam);
        
        /// <summary>
        /// Both states arrive as plain ints, old then new. Swapping the parameter order would
        /// silently reverse them, since IDispatch passes arguments by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnStateChanged([System.Runtime.InteropServices.In] int nOldState, [System.Runtime.InteropServices.In] int nNewState);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnOpenSucceeded();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnSeekCompleted([System.Runtime.InteropServices.In] int nPosition);
        
        /// <summary>
        /// The single int is passed through unchanged, and the code does not clamp or check its
        /// range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnBuffer([System.Runtime.InteropServices.In] int nPercent);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnVideoSizeChanged();
        
        /// <summary>
        /// MarshalAs BStr makes the runtime convert the COM BSTR argument into a managed string on
        /// each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnDownloadCodec([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCodecPath);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnEvent([System.Runtime.InteropServices.In] int nEventCode, [System.Runtime.InteropServices.In] int nEventParam);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what COM can see. They serve managed
    /// code only.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IPlayerEvents_OnBufferEventHandler([System.Runtime.InteropServices.In] int nPercent);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IPlayerEvents_OnDownloadCodecEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCodecPath);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IPlayerEvents_OnEventEventHandler([System.Runtime.InteropServices.In] int nEventCode, [System.Runtime.InteropServices.In] int nEventParam);
    
    /// <summary>
    /// The parameter list mirrors OnMessage exactly: three ints in the same order. Any change here
    /// has to be made to the interface method as well.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IPlayerEvents_OnMessageEventHandler([System.Runtime.InteropServices.In] int nMessage, [System.Runtime.InteropServices.In] int wParam, [System.Runtime.InteropServices.In] int lParam);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IPlayerEvents_OnOpenSucceededEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IPlayerEvents_OnSeekCompletedEventHandler([System.Runtime.InteropServices.In] int nPosition);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IPlayerEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.In] int nOldState, [System.Runtime.InteropServices.In] int nNewState);
    
    /// <summary>
    /// Like OnOpenSucceeded, this delegate takes no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IPlayerEvents_OnVideoSizeChangedEventHandler();
}

#pragma warning restore 1591

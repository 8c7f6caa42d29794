namespace APlayer3Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface that callers create with new Player(). CoClass makes that new create
    /// PlayerClass, which activates the engine's COM object.
    /// </summary>
    [ComImport]
    [Guid("F19169FA-7EB8-45EB-8800-0D1F7C88F553")]
    [CoClass(typeof(PlayerClass))]
    public interface Player : IPlayer, _IPlayerEvents_Event
    {
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using APlayer3Lib;
using Xunit;

public class PlayerTests
{
    // new Player() needs the engine's COM class, so the call path is checked as the runtime reads it:
    // Player creates PlayerClass, and each IPlayer call keeps its dispatch id there.
    [Fact]
    public void PlayerCallsReachTheEngineByTheirDispIds()
    {
        Assert.Equal(typeof(PlayerClass), typeof(Player).GetCustomAttribute<CoClassAttribute>().CoClass);
        Assert.Equal(typeof(IPlayer).GUID, typeof(Player).GUID);
        Assert.Equal(18, typeof(IPlayer).GetMethods().Length);
        foreach (MethodInfo method in typeof(IPlayer).GetMethods())
        {
            MethodInfo call = typeof(PlayerClass).GetMethod(method.Name, method.GetParameters().Select(p => p.ParameterType).ToArray());
            Assert.Equal(method.GetCustomAttribute<DispIdAttribute>().Value, call.GetCustomAttribute<DispIdAttribute>().Value);
        }
    }
}

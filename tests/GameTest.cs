using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty engine, with Application.persistentDataPath in a temporary
/// folder, and builds its scene's objects as the scene file would hold them.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected readonly string dataPath = Directory.CreateTempSubdirectory().FullName;

    protected GameTest()
    {
        Engine.Reset();
        Engine.DataPath = dataPath;
        Console.SetError(TextWriter.Null);
    }

    public void Dispose()
    {
        Engine.Reset();
        Engine.DataPath = null;
        Directory.Delete(dataPath, true);
    }

    protected static string Scene => SceneManager.GetActiveScene().name;

    protected static T Add<T>(string name = "Object") where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    /// <summary>A script on an object that also carries the Text it writes to.</summary>
    protected static T WithText<T>(out Text text) where T : Component, new()
    {
        text = Add<Text>();
        return text.gameObject.AddComponent<T>();
    }

    protected static void Run(float seconds, int fps = 60)
    {
        for (int i = 0; i < Math.Round(seconds * fps); i++)
        {
            Engine.Frame(1f / fps);
        }
    }

    /// <summary>Fills every RawImage field of the script, in the order they are declared.</summary>
    protected static RawImage[] Images(object script)
    {
        return script.GetType().GetFields().Where(f => f.FieldType == typeof(RawImage)).Select(f =>
        {
            RawImage image = Add<RawImage>(f.Name);
            f.SetValue(script, image);
            return image;
        }).ToArray();
    }

    /// <summary>The images as 1 for enabled and 0 for disabled, e.g. "1111000000".</summary>
    protected static string Lit(RawImage[] images)
    {
        return string.Concat(images.Select(i => i.enabled ? 1 : 0));
    }

    protected static CarControllerV001 Car()
    {
        CarControllerV001 car = Add<CarControllerV001>("Car");
        car.rb = car.gameObject.AddComponent<Rigidbody>();
        car.joystick = Add<VirtualJoystick>("Joystick");
        return car;
    }
}

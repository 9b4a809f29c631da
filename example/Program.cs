// The start: plays the engine's part. It builds each scene's objects in code, as Unity's scene files
// would hold them, and runs frames on the engine stand-in (stubs/UnityEngine) until the scripts ask
// for another scene. Every figure it prints comes from src/'s scripts.
// Usage: dotnet run --project example -- [LEVEL] [THROTTLE]   (defaults: level01 1)
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

string level = args.Length > 0 ? args[0] : "level01";
float throttle = args.Length > 1 ? float.Parse(args[1], CultureInfo.InvariantCulture) : 1;
const float frame = 1 / 60f;

// Menu: the objects that keep themselves across scenes, the loader and the level select.
Open("Menu");
new GameObject("GameControl").AddComponent<GameControl>();
new GameObject("CentralData").AddComponent<CentralData>();
Menu();

// The level: the car with its controls, the start line and the HUD.
Open(level);
GameObject car = new GameObject("Car") { tag = "Player" };
Rigidbody rb = car.AddComponent<Rigidbody>();
car.AddComponent<Collider>().radius = 2;
CarControllerV001 controller = car.AddComponent<CarControllerV001>();
controller.rb = rb;
controller.joystick = new GameObject("Joystick").AddComponent<VirtualJoystick>();
car.AddComponent<Destroyer>().carObject = car.transform;
DisplayManager display = new GameObject("DisplayManager").AddComponent<DisplayManager>();
display.levelName = level;
display.carObject = car.transform;
display.rb = rb;
display.startLineObject = new GameObject("StartLine").transform;
display.timeText = new GameObject("TimeText").AddComponent<Text>();
display.speedText = new GameObject("SpeedText").AddComponent<Text>();
display.distanceText = new GameObject("DistanceText").AddComponent<Text>();
display.spheresText = new GameObject("SpheresText").AddComponent<Text>();
controller.Throttle(throttle);
Engine.Frame(frame);
// A level without a distance goal shows "----" and is won by balls: put a row of them on the car's path.
if (display.distanceText.text.EndsWith("----"))
{
    for (int i = 1; i <= 60; i++)
    {
        GameObject ball = new GameObject("Ball") { tag = "Ball" };
        ball.transform.position = new Vector3(0, 0, 10 * i);
        ball.AddComponent<Collider>().isTrigger = true;
    }
}
for (int frames = 1; SceneManager.GetActiveScene().name == level; frames++)
{
    if (frames % 60 == 0)
    {
        Console.WriteLine($"{frames / 60,3} s  time {display.timeText.text,-8} speed {display.speedText.text,-9} distance {display.distanceText.text,-12} balls {display.spheresText.text}");
    }
    Engine.Frame(frame);
}
Console.WriteLine(SceneManager.GetActiveScene().name);

// The result scene saves the progress; then the menu again.
new GameObject("GameLoadSaver").AddComponent<GameLoadSaver>().saveData = true;
Engine.Frame(frame);
Open("Menu");
Menu();

// A scene loads at the end of a frame, as when the player presses a button that loads it.
static void Open(string scene)
{
    SceneManager.LoadScene(scene);
    Engine.Frame(0);
}

// The level select with its 18 buttons' 54 images; prints each button's colour after one frame.
static void Menu()
{
    new GameObject("GameLoadSaver").AddComponent<GameLoadSaver>().loadData = true;
    SelectionMenuActivator menu = new GameObject("SelectionMenu").AddComponent<SelectionMenuActivator>();
    FieldInfo[] images = typeof(SelectionMenuActivator).GetFields().Where(f => f.FieldType == typeof(RawImage)).ToArray();
    foreach (FieldInfo f in images)
    {
        f.SetValue(menu, new GameObject(f.Name).AddComponent<RawImage>());
    }
    Engine.Frame(frame);
    Console.WriteLine(string.Join(" ", Enumerable.Range(1, 18).Select(i =>
        images.Where(f => f.Name.StartsWith($"btn{i:00}") && ((RawImage)f.GetValue(menu)).enabled).Select(f => f.Name.Substring(5, 1)).Single())));
}

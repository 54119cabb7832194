// Plays the engine's part for one component of src/: builds its scene (new objects in its public
// fields, hidden at first), sends Start, then hands on one button click a line from the standard
// input, a method's name with at most one argument, and prints the state after each.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
Type[] components = typeof(SelectPlayer).Assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(MonoBehaviour))).OrderBy(type => type.Name).ToArray();
Type componentType = components.FirstOrDefault(type => args.Length > 0 && type.Name == args[0]);
if (componentType == null)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <Component> [variants]");
    Console.Error.WriteLine("components: " + string.Join(", ", components.Select(type => type.Name)));
    return 1;
}
int variants = args.Length > 1 ? int.Parse(args[1]) : 3;

MonoBehaviour component = ExampleScene.Build(componentType, variants);
FieldInfo[] fields = componentType.GetFields(BindingFlags.Instance | BindingFlags.Public);

bool quit = false;
Application.quitting += () => quit = true;
if (componentType.GetMethod("Start", AnyInstance) != null)
    Send("Start", null);
PrintState();

string line;
while (!quit && (line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
    if (words.Length == 0)
        continue;
    Send(words[0], words.Length > 1 ? words[1] : null);
    PrintState();
}
return 0;

// The argument goes to the handler as its parameter's type; an error is reported, as the engine
// logs it, and the session goes on.
void Send(string methodName, string argument)
{
    try
    {
        Type parameter = componentType.GetMethod(methodName, AnyInstance)?.GetParameters().FirstOrDefault()?.ParameterType;
        object value = argument == null || parameter == null ? null
            : parameter.IsEnum ? Enum.Parse(parameter, argument)
            : Convert.ChangeType(argument, parameter, CultureInfo.InvariantCulture);
        component.SendMessage(methodName, value);
    }
    catch (Exception error)
    {
        Console.Error.WriteLine($"{methodName}: {error.Message}");
    }
}

void PrintState()
{
    foreach (FieldInfo field in fields)
    {
        string state = field.GetValue(component) switch
        {
            GameObject[] objects => $"active [{string.Join(",", Enumerable.Range(0, objects.Length).Where(i => objects[i].activeSelf))}]",
            GameObject gameObject => gameObject.activeSelf ? "active" : "inactive",
            Camera camera => camera.enabled ? "enabled" : "disabled",
            Slider slider => slider.value.ToString(CultureInfo.InvariantCulture),
            _ => null,
        };
        if (state != null)
            Console.WriteLine($"{field.Name}: {state}");
    }
    Scene scene = SceneManager.GetActiveScene();
    Console.WriteLine($"scene: {scene.name} (build index {scene.buildIndex})");
    Console.WriteLine($"quality: {QualitySettings.GetQualityLevel()}");
}

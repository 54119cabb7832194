using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// The scene the example builds for a component: as the engine does from a scene file, it puts
// objects into the component's public fields. The scene's objects start inactive.
public static class ExampleScene
{
    public static MonoBehaviour Build(Type componentType, int variants)
    {
        var component = (MonoBehaviour)Activator.CreateInstance(componentType);
        foreach (FieldInfo field in componentType.GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (field.FieldType == typeof(GameObject[]))
                field.SetValue(component, Enumerable.Range(0, variants).Select(i => Hidden(field.Name + i)).ToArray());
            else if (field.FieldType == typeof(GameObject))
                field.SetValue(component, Hidden(field.Name));
            else if (field.FieldType == typeof(Camera))
                field.SetValue(component, new Camera());
            else if (field.FieldType == typeof(Slider))
                field.SetValue(component, new Slider());
        }
        return component;
    }

    static GameObject Hidden(string name)
    {
        var gameObject = new GameObject(name);
        gameObject.SetActive(false);
        return gameObject;
    }
}

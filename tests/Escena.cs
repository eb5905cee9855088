using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine and INICIO are static: the tests run one at a time, each from an empty scene and a fresh game.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Escena
{
    static Dictionary<FieldInfo, object> inicio;

    // Empties the engine and puts every static of the game's scripts back to the value it started with.
    public static void Nueva()
    {
        EngineHost.Reset();
        if (inicio == null)
        {
            inicio = new Dictionary<FieldInfo, object>();
            foreach (Type type in typeof(INICIO).Assembly.GetTypes())
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (!field.IsLiteral && !field.IsInitOnly) inicio[field] = Copia(field.GetValue(null));
        }
        foreach (KeyValuePair<FieldInfo, object> field in inicio) field.Key.SetValue(null, Copia(field.Value));
    }

    static object Copia(object value) { return value is Array array ? array.Clone() : value; }

    // An object at a point, with a component of the given kind.
    public static T Con<T>(string name, float x = 0, float y = 0, float z = 0) where T : Component, new()
    {
        var go = new GameObject(name);
        go.transform.position = new Vector3(x, y, z);
        return go.AddComponent<T>();
    }

    public static void Toca(float x, float y, TouchPhase phase)
    {
        EngineHost.Touch(new Vector2(x, y), phase);
        EngineHost.Frame();
    }
}

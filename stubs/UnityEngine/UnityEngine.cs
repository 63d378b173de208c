// Stand-in for the Unity engine, which is not here: only the members that the project calls. The
// Java side of Android is played by printing each call.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace UnityEngine {
  public static class Debug {
    /// <summary>
    /// Settable here; in Unity, isDebugBuild is read-only.
    /// </summary>
    public static bool isDebugBuild { get; set; } = true;
    public static void Log(object message) => Console.WriteLine(message);
  }

  public class Object {}
  public class MonoBehaviour : Object {}

  public enum RuntimePlatform { LinuxEditor, IPhonePlayer, Android }

  public static class Application {
    /// <summary>
    /// Settable here; Unity's Application.platform is read-only.
    /// </summary>
    public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxEditor;
  }

  [AttributeUsage(AttributeTargets.Method)]
  public class RuntimeInitializeOnLoadMethodAttribute : Attribute {}

  public delegate void AndroidJavaRunnable();

  public class AndroidJavaObject : IDisposable {
    readonly string name;

    public AndroidJavaObject(string name) { this.name = name; }

    public T GetStatic<T>(string field) => (T) (object) new AndroidJavaObject($"{name}.{field}");

    public void Call(string method, params object[] args) {
      print(method, args);
      // Runs the runnable at once on the calling thread, whereas Unity queues it to the Android UI
      // thread.
      if (method == "runOnUiThread") ((AndroidJavaRunnable) args[0])();
    }

    public void CallStatic(string method, params object[] args) => print(method, args);

    public T CallStatic<T>(string method, params object[] args) {
      print(method, args);
      // Always returns default, unlike Unity, which returns the Java method's result.
      return default;
    }

    void print(string method, object[] args) => Debug.Log($"{name}.{method}({string.Join(", ", args)})");

    public override string ToString() => name;
    public void Dispose() {}
  }

  public class AndroidJavaClass : AndroidJavaObject {
    public AndroidJavaClass(string className) : base(className) {}
  }

  public class GameObject : Object {
    delegate void MessageHandler(string name, string method, string message);

    [DllImport("__Internal")]
    static extern void UnitySetMessageHandler(MessageHandler handler);

    static readonly MessageHandler handler = (name, method, message) => Find(name)?.SendMessage(method, message);
    static readonly List<GameObject> all = new List<GameObject>();
    readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
    public readonly string name;

    static GameObject() { UnitySetMessageHandler(handler); }

    public GameObject(string name) {
      this.name = name;
      all.Add(this);
    }

    public static GameObject Find(string name) => all.Find(o => o.name == name);

    public T AddComponent<T>() where T : MonoBehaviour, new() {
      var component = new T();
      components.Add(component);
      return component;
    }

    public void SendMessage(string methodName, object value) {
      foreach (var component in components) component.GetType().GetMethod(methodName)?.Invoke(component, new[] { value });
    }
  }
}

// Stand-in for the Unity engine: only what the scripts call, no physics,
// and a player that loads ten cars and runs a frame for each line read.
namespace UnityEngine;

using System.Reflection;
using NumericsQuaternion = System.Numerics.Quaternion;

public enum KeyCode { C, R }

public static class Input
{
    public static string[] frame;
    /// <summary>
    /// Unlike Unity's configured axes, "Vertical" parses the frame's first token and any other name
    /// parses the second.
    /// </summary>
    public static float GetAxis(string name) => float.Parse(frame[name == "Vertical" ? 0 : 1]);
    public static bool GetKeyDown(KeyCode key) => frame.Contains(key.ToString());
}

public record struct Vector3(float x, float y, float z) { public static Vector3 zero; }

public record struct Quaternion(NumericsQuaternion q)
{
    public static Quaternion identity = new(NumericsQuaternion.Identity);
    public static Quaternion operator *(Quaternion a, Quaternion b) => new(a.q * b.q);
    public static Quaternion Euler(float x, float y, float z) =>
        new(NumericsQuaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180));
}

public class GameObject
{
    public Component[] components = [];
    public bool activeSelf;
    public void SetActive(bool value) => activeSelf = value;
}

public class Component
{
    public GameObject gameObject = new();
    public Transform transform = new();
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Unlike Unity, which tries every script on the object and logs an error if none has the
    /// method, this calls only a non-public method of this component and throws if it is missing.
    /// </summary>
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
}

public class MonoBehaviour : Component { }

public class Rigidbody : Component { public Vector3 centerOfMass; }

public class Transform { public Vector3 position, localPosition; public Quaternion rotation; }

public class WheelCollider : Component
{
    public float motorTorque, steerAngle;
    public void GetWorldPose(out Vector3 pos, out Quaternion quat) =>
        (pos, quat) = (transform.position, Quaternion.Euler(0, steerAngle, 0));
}

public static class Scene
{
    internal static GameManager Load()
    {
        var manager = new GameManager { cars = new GameObject[10] };
        for (int i = 0; i < 10; i++)
        {
            var car = new Car();
            foreach (var field in typeof(Car).GetFields().Where(field => field.FieldType.IsClass))
                field.SetValue(car, Activator.CreateInstance(field.FieldType));
            car.centreOfMass.localPosition = new(0, -0.5f, 0);
            car.transform.position = new(i, 0, 10);
            car.gameObject.components = [car, new Rigidbody()];
            manager.cars[i] = car.gameObject;
            car.SendMessage("Start");
        }
        manager.SendMessage("Start");
        return manager;
    }

    internal static Car Frame(GameManager manager, string line)
    {
        Input.frame = line.Split(' ');
        var car = (Car)manager.cars[manager.carNumber].components[0];
        car.SendMessage("FixedUpdate");
        car.SendMessage("Update");
        manager.SendMessage("Update");
        return car;
    }

    static void Main()
    {
        var manager = Load();
        while (Console.ReadLine() is { } line)
        {
            var car = Frame(manager, line);
            Console.WriteLine((manager.carNumber, car.transform.position, car.wheelColliderLeftBack.motorTorque, car.wheelRightFront.rotation));
        }
    }
}

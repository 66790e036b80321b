/*
 * Loads the ten-car scene and feeds space-separated input lines through Scene.Frame. The tests
 * check one frame's car state, and check that C moves the single active car along in turn.
 */
using UnityEngine;
using Xunit;

public class SceneTests
{
    [Fact]
    public void OneFrameDrivesSteersResetsAndTurnsTheMeshes()
    {
        var car = Scene.Frame(Scene.Load(), "1 -1 R");
        Assert.Equal((-0.5f, 0f, -100f, 0f, -20f, 0f), (car.GetComponent<Rigidbody>().centerOfMass.y, car.transform.position.z,
            car.wheelColliderLeftBack.motorTorque, car.wheelColliderLeftFront.motorTorque, car.wheelColliderRightFront.steerAngle, car.wheelColliderRightBack.steerAngle));
        Assert.Equal(0.985f, car.wheelRightFront.rotation.q.Y, 3);
    }

    [Fact]
    public void CSwitchesToTheNextCarAndWrapsAfterTheTenth()
    {
        var manager = Scene.Load();
        // Frame runs after each assert, so i = 0 checks the loaded scene with car 0 active. After
        // ten C frames, i = 10 expects car 0 active again.
        for (int i = 0; i <= 10; i++, Scene.Frame(manager, "0 0 C"))
            Assert.Equal(new[] { i % 10 }, Enumerable.Range(0, 10).Where(n => manager.cars[n].activeSelf));
    }
}

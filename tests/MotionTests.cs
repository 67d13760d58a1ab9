/*
 * Checks the motion scripts against numbers worked out ahead. Most tests seed Random and draw the
 * values a script will draw, in the same order. They then seed again with the same number so the
 * script gets identical draws. After running EngineLoop frames they compare transforms, material
 * vectors or printed messages within a tolerance.
 */
using UnityEngine;
using Xunit;

public class MotionTests : SceneTest
{
    [Fact]
    public void RotateAndWindRotatorTurnFromARandomStart()
    {
        Random.seed = 7;
        float start = Random.Range(0.0f, 1.0f);
        Random.seed = 7;
        Rotate rotate = Make<Rotate>();
        rotate.speed = new Vector3(0, 90, 0);
        EngineLoop.Frame(0.5f);
        EngineLoop.Frame(0.5f);
        // After one second at 90 degrees a second, the yaw is the random start share plus 90: a
        // start of 0.5 gives 135.
        Assert.Equal(90 * start + 90, rotate.transform.eulerAngles.y, 2);

        Random.seed = 9;
        float yaw = Random.Range(0, 180.0f);
        Random.seed = 9;
        WindRotator wind = Make<WindRotator>();
        wind.transform.eulerAngles = new Vector3(30, 0, 0);
        EngineLoop.Frame(0.5f);
        // The yaw of the draw plus 30 is applied after the 30 degree tilt, that is, about the
        // object's own up axis. Comparing forward and up together pins the whole rotation, which
        // Euler angles would not do reliably.
        Quaternion expected = Quaternion.Euler(30, 0, 0) * Quaternion.Euler(0, yaw + 30, 0);
        AssertNear(expected * Vector3.forward, wind.transform.rotation * Vector3.forward);
        AssertNear(expected * Vector3.up, wind.transform.rotation * Vector3.up);
    }

    [Fact]
    public void RandomScaleShrinksNearTheOrigin()
    {
        // Draws are taken in the order the scripts are made. The object 600 from the origin gets a
        // scale from 1 to 2, the one 2000 away from 1 to 10.
        Random.seed = 3;
        float near = Random.Range(1.0f, 2.0f);
        float far = Random.Range(1.0f, 10.0f);
        Random.seed = 3;
        RandomScale nearScale = Make<RandomScale>();
        nearScale.transform.position = new Vector3(600, 0, 0);
        RandomScale farScale = Make<RandomScale>();
        farScale.transform.position = new Vector3(0, 0, 2000);
        EngineLoop.Frame(0.1f);
        AssertNear(new Vector3(near, near, near), nearScale.transform.localScale, 0.001f);
        AssertNear(new Vector3(far, far, far), farScale.transform.localScale, 0.001f);
    }

    // The random start angle, bob phase and direction that float_control draws each time it rolls.
    static float[] Roll()
    {
        // The four values are dropped so that the three returned line up with the script's draws.
        for (int i = 0; i < 4; i++)
            Random.Range(0.0f, 1.0f);
        return new float[] { Random.Range(0, 359), Random.value, Random.value < 0.5f ? -1 : 1 };
    }

    [Fact]
    public void FloatingObjectsOrbitBobAndRerollOnR()
    {
        Random.seed = 5;
        // first is the roll made at start and second the roll made on the R press.
        float[] first = Roll(), second = Roll();
        Random.seed = 5;
        float_control floater = Make<float_control>();
        floater.RotationCentre = new GameObject("centre").transform;
        floater.RotationCentre.position = new Vector3(10, 0, 10);
        floater.transform.position = new Vector3(20, 5, 10);
        floater.transform.eulerAngles = new Vector3(0, 45, 0);
        floater.sRange = new Vector2(2, 2);
        floater.hRange = new Vector2(3, 3);
        floater.hOffset = new Vector2(1, 1);
        floater.hFrequencyRange = new Vector2(0.5f, 0.5f);

        // Radius 10 at speed 2: 72 degrees a second.
        EngineLoop.Frame(0.5f);
        Vector3 expected = new Vector3(10, 0, 10) + Quaternion.Euler(0, first[0] + 36 * first[2], 0) * new Vector3(10, 0, 0);
        // 0.25 is half a second times the frequency 0.5, the amplitude is hRange 3 and the phase
        // is the roll's Random.value.
        expected.y = Mathf.Sin(0.25f + first[1]) * 3 + 6;
        AssertNear(expected, floater.transform.position);
        // Orbiting changes only the position; the yaw set before stays 45.
        AssertNear(new Vector3(0, 45, 0), floater.transform.eulerAngles);

        EngineLoop.Press(KeyCode.R);
        EngineLoop.Frame(0.5f);
        // After R the angle keeps the 72 times direction gathered over the full second and adds
        // the new roll's start angle. The bob keeps the first phase.
        expected = new Vector3(10, 0, 10) + Quaternion.Euler(0, first[0] + 72 * first[2] + second[0], 0) * new Vector3(10, 0, 0);
        expected.y = Mathf.Sin(0.5f + first[1]) * 3 + 6;
        AssertNear(expected, floater.transform.position);
    }

    [Fact]
    public void FloatingRangesWithXAboveYAreMended()
    {
        float_control floater = Make<float_control>();
        floater.sRange = new Vector2(5, 2);
        floater.hRange = new Vector2(60, 50);
        floater.hOffset = new Vector2(400, 300);
        floater.hFrequencyRange = new Vector2(2, 1);
        floater.transform.position = new Vector3(100, 0, 0);
        EngineLoop.Frame(0.1f);
        // Each swapped range takes its former y as x: sRange (5, 2) ends with x = 2.
        Assert.Equal(new[] { 2f, 50, 300, 1 }, new[] { floater.sRange.x, floater.hRange.x, floater.hOffset.x, floater.hFrequencyRange.x });
        foreach (string range in new[] { "sRange", "hRange", "hOffset", "hFrequencyRange" })
            Assert.Contains(range + " - x must be lower than y", Printed);
    }

    [Fact]
    public void GrassWaveDrifts()
    {
        Random.seed = 11;
        float rise = Random.value, fall = Random.value;
        Random.seed = 11;
        WaveAnimator wave = Make<WaveAnimator>();
        wave.gameObject.AddComponent<Renderer>().material = new Material();
        wave.renderer.material.SetVector("_WaveAndDistance", new Vector4(1, 2, 3, 4));
        EngineLoop.Frame(0.5f);
        Vector4 v = wave.renderer.material.GetVector("_WaveAndDistance");
        // In half a second x rises by 0.2 times the first draw and y falls by 0.2 times the
        // second, while z and w stay.
        AssertNear(new Vector3(1 + 0.2f * rise, 2 - 0.2f * fall, 3), new Vector3(v.x, v.y, v.z), 0.0001f);
        Assert.Equal(4, v.w);
    }

    [Fact]
    public void OrbitCameraCirclesItsTargetAndLooksAtItsGroundPoint()
    {
        CarCamAround still = Make<CarCamAround>();
        still.transform.position = new Vector3(1, 2, 3);
        CarCamAround cam = Make<CarCamAround>();
        cam.target = new GameObject("car").transform;
        cam.target.position = new Vector3(3, 2, 4);
        EngineLoop.Frame(0.1f);

        // After 0.1 seconds the camera is 0.25 high and 5 behind the ground point (3, 0, 4) at yaw
        // -48, which reads as 312.
        Vector3 expected = new Vector3(3, 0, 4) - Quaternion.Euler(0, -48, 0) * Vector3.forward * 5;
        expected.y = 0.25f;
        AssertNear(expected, cam.transform.position);
        Assert.Equal(312, cam.transform.eulerAngles.y, 2);
        AssertNear((new Vector3(3, 0, 4) - expected).normalized, cam.transform.rotation * Vector3.forward);

        // 99 more frames make 10 seconds in all. The camera without a target must not have moved.
        for (int i = 0; i < 99; i++)
            EngineLoop.Frame(0.1f);
        Assert.Equal(1.25f, cam.transform.position.y, 2);
        Assert.Equal(15, cam.transform.eulerAngles.y, 1);
        Assert.Equal(5, Vector2.Distance(new Vector2(3, 4), new Vector2(cam.transform.position.x, cam.transform.position.z)), 3);
        AssertNear(new Vector3(1, 2, 3), still.transform.position);
    }

    [Fact]
    public void FpsControllerWalksJumpsAndSlidesOnSteepGround()
    {
        FPSInputController player = Make<FPSInputController>("player");
        // No CharacterMotor was added by hand, so this shows it came with the controller.
        CharacterMotor motor = player.GetComponent<CharacterMotor>();
        Assert.NotNull(motor);
        player.transform.position = new Vector3(0, 1, 0);
        player.transform.eulerAngles = new Vector3(0, 90, 0);
        EngineLoop.SetAxis("Vertical", 1);
        EngineLoop.Frame(0.5f);
        EngineLoop.Frame(0.5f);
        // Facing yaw 90, forward input moves along +x, 3 units over one second.
        AssertNear(new Vector3(3, 1, 0), player.transform.position);

        EngineLoop.SetAxis("Vertical", 0);
        EngineLoop.Hold("Jump", true);
        EngineLoop.Frame(0.1f);
        EngineLoop.Frame(0.1f);
        Assert.True(player.transform.position.y > 1.5f);
        EngineLoop.Hold("Jump", false);
        for (int i = 0; i < 10; i++)
            EngineLoop.Frame(0.1f);
        // After landing, the player is back at height 1, 0.6 further along x.
        AssertNear(new Vector3(3.6f, 1, 0), player.transform.position);

        // Ground rising 200 over 100 along x: about 63 degrees, past the 45 degree limit.
        motor.terrain = Make<Terrain>("terrain");
        motor.terrain.terrainData = new TerrainData { size = new Vector3(100, 200, 100) };
        motor.terrain.terrainData.SetHeights(0, 0, new float[,] { { 0, 0.5f, 1 }, { 0, 0.5f, 1 }, { 0, 0.5f, 1 } });
        player.transform.position = new Vector3(50, 100, 50);
        EngineLoop.Frame(0.1f);
        // One frame slides 1.5 along -x and 3 down, the 2 to 1 slope.
        AssertNear(new Vector3(48.5f, 97, 50), player.transform.position);
        // Walking uphill against the slide slows it by speedControl of the sliding speed.
        EngineLoop.SetAxis("Vertical", 1);
        EngineLoop.Frame(0.1f);
        EngineLoop.Frame(0.1f);
        Assert.Equal(48.5f - 1.5f - 0.9f, player.transform.position.x, 3);
        // With sliding off and no input, the player must stay put on the steep ground.
        motor.sliding.enabled = false;
        EngineLoop.SetAxis("Vertical", 0);
        EngineLoop.Frame(0.1f);
        float x = player.transform.position.x;
        EngineLoop.Frame(0.1f);
        Assert.Equal(x, player.transform.position.x);
    }

    [Fact]
    public void NullableIsTrueOnlyForAnInstance()
    {
        Nullable none = null;
        // The conditional forces each value through its conversion to bool.
        Assert.True(new Nullable() ? true : false);
        Assert.False(none ? true : false);
    }
}

/*
 * Drives the car controller and the three tunnel craft through the stub engine and checks their
 * speed, roll, engine sound and drawn button. Each test builds its objects with the inherited Car
 * and Add helpers and feeds input through Engine.SetKey, SetTilt, SetTouches, Click or direct
 * joystick calls. It then advances time with Run or Engine.Frame and reads velocities, rotations,
 * audio sources and Engine.Drawn. Roll turns a rotation back into degrees so that angles can be
 * compared directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

/// <summary>Jobs 1 to 3: the car, its on-screen stick and the tunnel craft.</summary>
public class CarTests : GameTest
{
    /// <summary>Degrees about the local Z axis (the car and craft only ever roll).</summary>
    static float Roll(Transform t)
    {
        // For a rotation purely about Z the quaternion is (0, 0, sin θ/2, cos θ/2), so twice
        // atan2(z, w) gives θ back. For example, a 90° roll has z = w ≈ 0.707, giving atan2 = 45°,
        // doubled to 90. Any pitch or yaw would make this wrong.
        return 2 * MathF.Atan2(t.rotation.z, t.rotation.w) * 180 / MathF.PI;
    }

    [Fact]
    public void ThrottlePushesTheCarForwardWithOneLoopingEngineSound()
    {
        CarControllerV001 car = Car();
        car.Throttle(1);
        Run(1);

        Assert.InRange(car.rb.velocity.z, 8f, 11f);
        Assert.Equal(0, car.rb.velocity.x);
        AudioSource[] audio = car.GetComponents<AudioSource>();
        Assert.Single(audio, a => a.isPlaying && a.loop);

        GameObject body = car.gameObject;
        // Only the controller is destroyed, yet its body must lose every AudioSource. Destroy
        // takes effect at the end of the next Engine.Frame.
        UnityEngine.Object.Destroy(car);
        Engine.Frame(1 / 60f);
        Assert.Empty(body.GetComponents<AudioSource>());
    }

    [Fact]
    public void BrakingSlowsTheCarButNeverReversesIt()
    {
        CarControllerV001 car = Car();
        car.rb.velocity = new Vector3(0, 0, 2);
        car.Brake(-1);
        Run(1);
        Assert.InRange(car.rb.velocity.z, 0f, 1.5f / 3.67f);

        float stopped = car.rb.velocity.z;
        // A second run must leave the speed exactly where it stopped, so braking never pushes the
        // car into negative z.
        Run(1);
        Assert.Equal(stopped, car.rb.velocity.z);
    }

    [Fact]
    public void SpeedStaysNearTheCapAndTheEngineSoundShiftsAtEachGear()
    {
        CarControllerV001 car = Car();
        AudioSource engine = null;
        List<float> pitches = new List<float>();
        car.Throttle(1);
        for (int i = 0; i < 20 * 60; i++)
        {
            Engine.Frame(1 / 60f);
            // The source is picked once, after the first frame. Single throws unless exactly one
            // source is playing.
            engine ??= car.GetComponents<AudioSource>().Single(a => a.isPlaying);
            pitches.Add(engine.pitch);
        }

        Assert.InRange(car.rb.velocity.magnitude * 3.67f, 350f, 356f);
        // Six shifts: 77, 123, 170, 211, 265 and 320; the pitch climbs within each band.
        Assert.Equal(6, pitches.Zip(pitches.Skip(1), (a, b) => a - b).Count(drop => drop > 0.05f));
        Assert.InRange(pitches.Max(), 1.95f, 2.05f);
        // Volume must track pitch minus one to three decimals; for example, pitch 1.98 needs
        // volume 0.98.
        Assert.Equal(engine.pitch - 1, engine.volume, 3);
    }

    [Fact]
    public void DraggingTheStickRollsTheCarAndLettingGoStopsIt()
    {
        CarControllerV001 car = Car();
        car.rb.velocity = new Vector3(0, 0, 10);
        car.joystick.transform.position = new Vector3(200, 100, 0);

        // With the stick's centre at x 200 and its default radius of 100, a drag to 250 gives
        // Horizontal (250 - 200) / 100 = 0.5.
        car.joystick.OnDrag(new PointerEventData { position = new Vector2(250, 100) });
        Run(0.5f);
        float rolled = Roll(car.transform);
        Assert.True(rolled > 2, $"rolled {rolled}");

        car.joystick.OnPointerUp(new PointerEventData());
        Run(0.5f);
        // After release Horizontal is 0, so the roll must hold where it was instead of springing
        // back.
        Assert.Equal(rolled, Roll(car.transform), 3);

        // (-5000 - 200) / 100 = -52, which is clamped to -1.
        car.joystick.OnDrag(new PointerEventData { position = new Vector2(-5000, 100) });
        Assert.Equal(-1, car.joystick.Horizontal());
        Run(0.5f);
        // A full left stick must roll back by more than 4 degrees past the earlier angle.
        Assert.True(Roll(car.transform) < rolled - 2 * 2);
    }

    [Fact]
    public void TiltWinsOverTheStickAndACarAtRestCannotTurn()
    {
        CarControllerV001 car = Car();
        // The stick is clamped to -1, which would roll negative, while the tilt points to the
        // positive side. At zero velocity the roll must stay exactly 0.
        car.joystick.OnDrag(new PointerEventData { position = new Vector2(-500, 0) });
        Engine.SetTilt(new Vector3(0.5f, 0, 0));
        Run(0.5f);
        Assert.Equal(0, Roll(car.transform));

        car.rb.velocity = new Vector3(0, 0, 10);
        Run(0.5f);
        // A positive roll follows the tilt's sign, not the stick's, since the drag test shows
        // positive Horizontal rolls positive.
        Assert.True(Roll(car.transform) > 0);
    }

    [Theory]
    [InlineData(60)]
    [InlineData(120)]
    public void ArrowKeysPushAndRollTheCraftAlikeAtAnyFrameRate(int fps)
    {
        TunnelControllerV001 v1 = Add<TunnelControllerV001>();
        v1.gameObject.AddComponent<Rigidbody>();
        v1.thrust = 3;
        v1.turnSpeed = 2;
        TunnelControllerV003 v3 = Add<TunnelControllerV003>();
        v3.gameObject.AddComponent<Rigidbody>();
        Engine.SetKey(KeyCode.UpArrow, true);
        Engine.SetKey(KeyCode.LeftArrow, true);
        // The FixedStep is 0.02 s whatever the frame rate, so one second is 50 fixed steps at both
        // 60 and 120 fps. For V001 that gives 50 × 2 = 100 degrees.
        Run(1, fps);

        // In a second up pushes thrust along -forward (the last frame's push is still to come),
        // V001 rolls turnSpeed degrees each fiftieth, and V003 eases toward 100 degrees.
        Assert.Equal(-3, v1.rb.velocity.z, 0.06);
        Assert.Equal(100, Roll(v1.transform), 1);
        Assert.Equal(-3, v3.rb.velocity.z, 0.06);
        Assert.Equal(36.5, Roll(v3.transform), 0.5);
    }

    [Fact]
    public void V002EasesTowardItsTargetAndItsGasButtonFollowsTheTouch()
    {
        TunnelControllerV002 craft = Add<TunnelControllerV002>();
        craft.rb = craft.gameObject.AddComponent<Rigidbody>();
        craft.joystick = Add<VirtualJoystick>();
        Engine.SetKey(KeyCode.LeftArrow, true);
        Run(0.5f);
        Engine.SetKey(KeyCode.LeftArrow, false);
        // The key is already released here, yet the next ten seconds still bring the roll to 50.
        // The eased target, not the held key, drives it.
        Assert.InRange(Roll(craft.transform), 1f, 30f);
        Run(10);
        Assert.Equal(50, Roll(craft.transform), 0);

        Engine.SetTouches(new Vector2(100, 150));
        Engine.Frame(1 / 60f);
        Rect gas = Engine.Drawn.Single(d => d.text == "Geef Gas").rect;
        // A GUI rect's y counts from the top while the touch's y counts from the bottom: 600 - 150
        // = 450.
        Assert.Equal((100f, Screen.height - 150f), (gas.x, gas.y));
        // Drawing the button alone gives no thrust.
        Assert.Equal(0, craft.rb.velocity.z);

        // One click gives a frame's thrust in the next frame only.
        Engine.Click("Geef Gas");
        // Engine.Frame clears clicks after OnGUI, so the click is seen in one frame only; the rest
        // of the second adds nothing.
        Run(1);
        Assert.Equal(-craft.thrust / 60, craft.rb.velocity.z, 4);
    }
}

/*
 * Drives a Rigidbody car and plays a looping engine sound that follows its speed. FixedUpdate
 * turns the body's velocity into realSpeed, and each Update reads from it. Each Update first
 * steers from the accelerometer's x value, falling back to the virtual joystick. It then pushes
 * the car along its forward axis by the last value passed to Throttle or Brake. Finally it picks a
 * gear band from realSpeed and sets the stationary sound's volume and pitch. Awake adds four
 * AudioSources to this GameObject, Start configures and plays the stationary one, and OnDestroy
 * removes every AudioSource on the object.
 */
using System.Collections;
using UnityEngine;

public class CarControllerV001 : MonoBehaviour
{
     
    public float thrust = 3.0f;
    /// <summary>
    /// Force multiplier in VerticalMovement: a throttle value of 1 pushes with 8 units of force
    /// along transform.forward.
    /// </summary>
    public float speed = 8.0f;
    public Rigidbody rb;
    /// <summary>
    /// Velocity magnitude times 3.67, refreshed each physics step; it drives the top-speed
    /// push-back, the brake cut-off, the turn rate and the gear band.
    /// </summary>
    private float realSpeed;
    /// <summary>
    /// At or above this value VerticalMovement pushes backwards instead of using the throttle, and
    /// it is also the top of the gear 7 band.
    /// </summary>
    private float maxRealSpeed = 353;
    /// <summary>
    /// Public, but turnSpeedLimiter overwrites it on every Update, so a value set in the inspector
    /// does not last past the first frame.
    /// </summary>
    public float turnSpeed;
    private float maxTurnSpeed = 200f;
    private Quaternion targetRotation;
    public float smooth = 1.0F;
    /// <summary>
    /// Read only when Input.acceleration.x is exactly 0.
    /// </summary>
    public VirtualJoystick joystick;
    private Vector2 touchPos;
    private float positionHor;
    /// <summary>
    /// Holds the last value from Throttle or Brake and keeps being applied every frame until one of
    /// them is called again.
    /// </summary>
    private float positionVert;

    // AudioClips
    public float pitchMultiplier = 1f, lowPitchMin = 1f, lowPitchMax = 6f, highPitchMultiplier = 0.25f, maxRolloffDistance = 500;
    private float pitch = 1f;
    public AudioClip ClipStationary, ClipShiftUp, ClipShiftDown, ClipHighSpeed;
    public float stationaryPitch = 1f;
    /// <summary>
    /// Computed in GameSelection and copied onto AudioStationary in Update.
    /// </summary>
    private float stationarySoundVolume = 1f;
    private AudioSource AudioStationary, AudioShiftUp, AudioShiftDown, AudioHighSpeed;
    private bool AudioStationaryIsPlaying;

    // Gear booleans
    private bool gearNeutral;
    private bool gear1;
    private bool gear2;
    private bool gear3;
    private bool gear4;
    private bool gear5;
    private bool gear6;
    private bool gear7;
    /// <summary>
    /// Upper speed of the current gear band, written by SetGearBooleans.
    /// </summary>
    private float maxSpeedGear;

    /// <summary>
    /// Runs before Start, which needs AudioStationary to exist already. Each source gets only its
    /// clip, so the other settings keep their AudioSource defaults.
    /// </summary>
    public void Awake()
    {
        AudioStationary = AddAudio(ClipStationary);
        AudioShiftUp = AddAudio(ClipShiftUp);
        AudioShiftDown = AddAudio(ClipShiftDown);
        AudioHighSpeed = AddAudio(ClipHighSpeed);
    }

    void Start()
    {
        // Stores the starting rotation in targetRotation.
        targetRotation = transform.rotation;
        AudioStationary.volume = stationarySoundVolume;
		AudioStationary.pitch = stationaryPitch;
        AudioStationary.loop = true;
        AudioStationary.Play();
        AudioStationaryIsPlaying = true;
    }

    /// <summary>
    /// GearSelection computes the volume and pitch before the next two lines apply them, so the
    /// sound follows speed in the same frame.
    /// </summary>
    void Update()
    {
        // Verander pitch met CarController PlayerSpeed 
        Turn();
        VerticalMovement();
        GearSelection();

        AudioStationary.volume = stationarySoundVolume;
		AudioStationary.pitch = stationaryPitch;
			
    }

    void FixedUpdate() 
    {        
        // realSpeed is only as fresh as the last physics step, and Update reads whatever value is
        // there; for example 10 m/s gives 36.7.
        float tempSpeed = rb.velocity.magnitude;
        realSpeed = tempSpeed * 3.67f;
    }

    private void OnDestroy()
    {
        // Removes every AudioSource on the GameObject.
        StopSound();
        Debug.Log("OnDestroy called");
    }   

    /// <summary>
    /// Throttle and Brake both write the same field, so whichever is called last decides the force.
    /// A negative value pushes backwards.
    /// </summary>
    public void Throttle(float number)
    {
        positionVert = number;
    }

    public void Brake(float number)
    {
        positionVert = number;
    }


    /// <summary>
    /// Picks one of three forces. At or above maxRealSpeed it applies a fixed backward push of 5,
    /// whatever the input. With negative input at 1.5 or slower it applies zero force, so braking
    /// cannot make the car reverse. Otherwise the force is positionVert times speed, for example
    /// 0.5 × 8 = 4 forward.
    /// </summary>
    void VerticalMovement()
    {
        //voorkom dat de snelheid boven de 350 km/u gaat
        if(realSpeed >= maxRealSpeed)
        {
                rb.AddForce(-transform.forward *  1f  * 5);
            Debug.Log("Als de snelheid groter is dan de maximum snelheid.");
        }
        //zorgt ervoor dat de auto wel gaat remmen maar niet in de achteruit tot op 1.5 km/h
        else if(positionVert < 0f && realSpeed <= 1.5)
        { 
            rb.AddForce(transform.forward *  positionVert * 0);
            
        }
        //voor het oninkelen van de auto
        else
        {
            rb.AddForce(transform.forward *  positionVert * speed);
        }
    }


    /// <summary>
    /// Rotates about the local z axis by steering × turnSpeed × deltaTime, so the turn rate does
    /// not depend on frame rate.
    /// </summary>
    void Turn()
    {
        //voor joystick of accelerometer
        positionHor = Input.acceleration.x;

        //joystick gebruiken wanneer er
        if(positionHor == 0)
        {
            positionHor = joystick.Horizontal();
        }
        turnSpeedLimiter();
        transform.Rotate(0,0,positionHor * turnSpeed * Time.deltaTime);
    }

        /// <summary>
        /// Ties turn rate to speed. At 1 or slower it is 0, so a stopped car cannot turn. At 120 it
        /// is 120, and at 250 it is capped to maxTurnSpeed, which is 200.
        /// </summary>
        void turnSpeedLimiter()
        {
            //stop subiet met draaien om te kijken wat er vooruit is
            if(realSpeed <= 1)
            {
                turnSpeed = 0;
            }
            //verandert de draai gevoeligheid met bv. joystick naar de snelheid van de auto dus als de auto sneller gaat draaid hij meer mee
            else
            {
                turnSpeed = realSpeed * 1;
                if(turnSpeed >= maxTurnSpeed)
                {
                    turnSpeed = maxTurnSpeed;
                }
            }
        }

    /// <summary>
    /// The first band whose upper bound is not below realSpeed wins. For example, 100 falls in gear
    /// 2, giving volume 100/123 ≈ 0.81 and pitch 1.81. In neutral the volume drops to 0.1 and the
    /// pitch keeps its last value. Because each gear divides by its own upper bound, the volume
    /// falls at each shift: 77 gives 1.0, but 78 gives 78/123 ≈ 0.63.
    /// </summary>
    private void GearSelection()
    {
        if(realSpeed <= 1f)
        {
            SetGearBooleans(0);
            stationarySoundVolume = 0.1f;
            if(gearNeutral.Equals(false))
            {
            }
        }
        else if(realSpeed <= 77f)
        {
            SetGearBooleans(1);
            stationarySoundVolume = calculateStationarySoundVolume(realSpeed, 77);
            stationaryPitch = calculatePitch(realSpeed, 77);

            if(gearNeutral.Equals(true))
            {
            }
        }
        else if(realSpeed <= 123f)
        {
            SetGearBooleans(2);
            stationarySoundVolume = calculateStationarySoundVolume(realSpeed, 123);
            stationaryPitch = calculatePitch(realSpeed, 123);
        }
        else if(realSpeed <= 170f)
        {
            SetGearBooleans(3);
            stationarySoundVolume = calculateStationarySoundVolume(realSpeed, 170);
            stationaryPitch = calculatePitch(realSpeed, 170);
        }
        else if(realSpeed <= 211f)
        {
            SetGearBooleans(4);
            stationarySoundVolume = calculateStationarySoundVolume(realSpeed, 211);
            stationaryPitch = calculatePitch(realSpeed, 211);
        }
        else if(realSpeed <= 265f)
        {
            SetGearBooleans(5);
            stationarySoundVolume = calculateStationarySoundVolume(realSpeed, 265);
            stationaryPitch = calculatePitch(realSpeed, 265);
        }
        else if(realSpeed <= 320f)
        {
            SetGearBooleans(6);
            stationarySoundVolume = calculateStationarySoundVolume(realSpeed, 320);
            stationaryPitch = calculatePitch(realSpeed, 320);
        }
        else if(realSpeed > 320f)
        {
            SetGearBooleans(7);
            // Above maxRealSpeed the ratio is greater than 1, so the computed volume exceeds 1.
            stationarySoundVolume = calculateStationarySoundVolume(realSpeed, maxRealSpeed);
            stationaryPitch = calculatePitch(realSpeed, maxRealSpeed);
        }
        
    }

    /// <summary>
    /// Ratio of speed to the band's top speed, so the volume climbs from near 0 to 1 across a gear.
    /// </summary>
    private float calculateStationarySoundVolume(float inCurrentNumber, float inMaxNumber)
    {
        return Mathf.Abs(inCurrentNumber/inMaxNumber);
    }

    private float calculatePitch(float inCurrentNumber, float inMaxNumber)
    {
        // Ratio plus 1, so within a band the pitch rises from 1 to 2; for example, 170 in gear 3
        // gives 2.0.
        float tempFloat = Mathf.Abs(inCurrentNumber/inMaxNumber) + 1;

        if(tempFloat > 2f)
        {
        }

        return tempFloat;
    }

    /// <summary>
    /// Turns the number into a string and switches on it. Cases 0 to 7 set maxSpeedGear and leave
    /// exactly one gear flag true. Any other number only logs a message and leaves all gear state
    /// unchanged.
    /// </summary>
    private void SetGearBooleans(int gearInt)
    {
        string stringGear = gearInt.ToString();

        switch(stringGear) {
         case "0":
            maxSpeedGear = 1f;
            gearNeutral = true;
            gear1 = false;
            gear2 = false;
            gear3 = false;
            gear4 = false;
            gear5 = false;
            gear6 = false;
            gear7 = false;
            break;
         case "1":
            maxSpeedGear = 77f;
            gearNeutral = false;
            gear1 = true;
            gear2 = false;
            gear3 = false;
            gear4 = false;
            gear5 = false;
            gear6 = false;
            gear7 = false;
            break;
         case "2":
            maxSpeedGear = 123f;
            gearNeutral = false;
            gear1 = false;
            gear2 = true;
            gear3 = false;
            gear4 = false;
            gear5 = false;
            gear6 = false;
            gear7 = false;
            break;
         case "3":
            maxSpeedGear = 170f;
            gearNeutral = false;
            gear1 = false;
            gear2 = false;
            gear3 = true;
            gear4 = false;
            gear5 = false;
            gear6 = false;
            gear7 = false;
            break;
        case "4":            
            maxSpeedGear = 211f;
            gearNeutral = false;
            gear1 = false;
            gear2 = false;
            gear3 = false;
            gear4 = true;
            gear5 = false;
            gear6 = false;
            gear7 = false;           
            break;
        case "5":            
            maxSpeedGear = 265f;
            gearNeutral = false;
            gear1 = false;
            gear2 = false;
            gear3 = false;
            gear4 = false;
            gear5 = true;
            gear6 = false;
            gear7 = false;           
            break;
        case "6":
            maxSpeedGear = 320f;
            gearNeutral = false;
            gear1 = false;
            gear2 = false;
            gear3 = false;
            gear4 = false;
            gear5 = false;
            gear6 = true;
            gear7 = false;           
            break;
        case "7":
            maxSpeedGear = maxRealSpeed;
            gearNeutral = false;
            gear1 = false;
            gear2 = false;
            gear3 = false;
            gear4 = false;
            gear5 = false;
            gear6 = false;
            gear7 = true;           
            break;
         default:
            Debug.Log("switch statement nakijken");
            break;
        }
    }

    /// <summary>
    /// Takes effect only when started with StartCoroutine; it waits the given seconds and then
    /// stops the stationary sound.
    /// </summary>
    private IEnumerator AudioStationaryStop(float time)
    {
        yield return new WaitForSeconds(time);

        AudioStationary.Stop();
    }

    //Additional Audio methods:
    public AudioSource AddAudio(AudioClip clip, bool loop, bool playAwake, float vol)
    {
        // Each call adds another AudioSource component to the same GameObject.
        AudioSource newAudio = gameObject.AddComponent<AudioSource>();
        newAudio.clip = clip; newAudio.loop = loop;
        newAudio.playOnAwake = playAwake;
        newAudio.volume = vol;
        return newAudio;
    }
    public AudioSource AddAudio(AudioClip clip)
    {
        AudioSource newAudio = gameObject.AddComponent<AudioSource>();
        newAudio.clip = clip;
        return newAudio;
    }

    private void StopSound()
    {
        // Destroys every AudioSource on the GameObject, including any it did not create itself.
        AudioSource[] allAudio = GetComponents<AudioSource>();
        foreach(var audio in allAudio)
        {
            Destroy(audio);
        }
    }
    
    void OnGUI()
    {
    }
}

/*
 * Drives a rear-wheel-drive rigidbody car from the Vertical and Horizontal input axes and keeps
 * the wheel meshes aligned with their wheel colliders. Each physics step sets torque on the back
 * colliders and steering on the front ones. Each frame then copies every collider's world pose
 * onto its matching wheel transform.
 */
using UnityEngine;

public partial class Car : MonoBehaviour
{
    public float motorTorque = 100;
    public Transform centreOfMass, wheelLeftFront, wheelRightFront, wheelLeftBack, wheelRightBack;
    public WheelCollider wheelColliderLeftFront, wheelColliderRightFront, wheelColliderLeftBack, wheelColliderRightBack;
    Rigidbody _rigidbody;
    // Start is called before the first frame update
    void Start()
    {
        _rigidbody = GetComponent<Rigidbody>();
        // The centre of mass is in the body's local space, so the marker's localPosition is used.
        _rigidbody.centerOfMass = centreOfMass.localPosition;
    }

    void FixedUpdate()
    {
        // The axis is negated, so full forward input (+1) with motorTorque 100 applies -100 to
        // each rear wheel.
        wheelColliderLeftBack.motorTorque = -Input.GetAxis("Vertical") * motorTorque;
        wheelColliderRightBack.motorTorque = -Input.GetAxis("Vertical") * motorTorque;

        // Full input of 1 gives 20 degrees with the default maxSteer.
        wheelColliderLeftFront.steerAngle = Input.GetAxis("Horizontal") * maxSteer;
        wheelColliderRightFront.steerAngle = Input.GetAxis("Horizontal") * maxSteer;
    }
    public float maxSteer = 20;
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.R))
        {
            // Only the position resets, so the rotation and velocity carry over.
            transform.position = Vector3.zero;
        }

        Vector3 p = Vector3.zero;
        Quaternion q = Quaternion.identity;

        wheelColliderLeftFront.GetWorldPose(out p, out q);
        wheelLeftFront.position = p;
        wheelLeftFront.rotation = q;

        wheelColliderRightFront.GetWorldPose(out p, out q);
        wheelRightFront.position = p;
        // Right-side meshes get an extra 180° turn about Y, mirroring them against the left-side
        // wheels.
        wheelRightFront.rotation = q * Quaternion.Euler(0, 180, 0);

        wheelColliderLeftBack.GetWorldPose(out p, out q);
        wheelLeftBack.position = p;
        wheelLeftBack.rotation = q;

        wheelColliderRightBack.GetWorldPose(out p, out q);
        wheelRightBack.position = p;
        wheelRightBack.rotation = q * Quaternion.Euler(0, 180, 0);
    }

}

// Stand-in for the Unity engine, not Unity's code: bodies and colliders; Engine.Step moves and touches them.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1;
        internal Vector3 force;

        public void AddForce(Vector3 force) => this.force += force;
    }

    /// <summary>A sphere of the given radius about the object's position.</summary>
    public class Collider : Component
    {
        public bool isTrigger;
        public float radius = 0.5f;
    }

    public class Collision
    {
        public GameObject gameObject { get; }
        internal Collision(GameObject other) { gameObject = other; }
    }
}

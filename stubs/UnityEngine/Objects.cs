// Stand-in for the game engine's scripting API (UnityEngine), not the engine: the objects of one current scene and
// their components, with only the members the game's scripts use. No renderer and no sound card: sounds and
// animations are printed.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        string objectName;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        /// <summary>Removes a game object from the scene at the end of the frame and stops its coroutines.</summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject) Engine.destroyed.Add(gameObject);
        }

        /// <summary>Clones the object of the component passed, with all its components, into the scene; returns the
        /// clone of that component.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = ((Component)original).gameObject;
            GameObject copy = new GameObject(source.name + "(Clone)");
            for (int i = 1; i < source.components.Count; i++) copy.Attach(source.components[i].Clone());
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy.components[source.components.IndexOf((Component)original)];
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        /// <summary>A new object, with its Transform, in the current scene.</summary>
        public GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
            Engine.scene.Add(this);
        }

        public Transform transform => (Transform)components[0];
        public Animation animation => GetComponent<Animation>();
        public Rigidbody rigidbody => GetComponent<Rigidbody>();
        public GUITexture guiTexture => GetComponent<GUITexture>();

        /// <summary>The first object of the current scene with that name, or null.</summary>
        public static GameObject Find(string name) => Engine.scene.Find(o => o.name == name);

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        public Component AddComponent(Type type) => Attach((Component)Activator.CreateInstance(type));

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            Engine.starting.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        /// <summary>A component's name is its object's.</summary>
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public Transform transform => gameObject.transform;
        public Animation animation => gameObject.animation;
        public Rigidbody rigidbody => gameObject.rigidbody;
        public GUITexture guiTexture => gameObject.guiTexture;

        public Component GetComponent(Type type) => gameObject.GetComponent(type);

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        internal Component Clone() => (Component)MemberwiseClone();
    }

    public class MonoBehaviour : Component
    {
        /// <summary>Runs the routine up to its first yield now, and on in the frames after, until this object is
        /// destroyed or the scene unloaded.</summary>
        public Coroutine StartCoroutine(IEnumerator routine) => Engine.Start(this, routine);

        public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

        /// <summary>Calls the named method after time seconds, then every repeatRate seconds.</summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.invokes.Add(new Engine.Invoke { owner = this, method = methodName, due = Engine.time + time, rate = repeatRate });
        }
    }

    /// <summary>Place and turn of an object; a child keeps its local place and turn on its parent.</summary>
    public class Transform : Component
    {
        Transform parentTransform;
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition; }
            set { localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
            set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        /// <summary>Setting the parent keeps the object where it is in the world.</summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 worldPosition = position;
                Quaternion worldRotation = rotation;
                parentTransform = value;
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        /// <summary>Turns by the given degrees about the object's own axes, or the world's.</summary>
        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo = Space.Self)
        {
            Quaternion turn = Quaternion.Euler(xAngle, yAngle, zAngle);
            rotation = relativeTo == Space.World ? turn * rotation : rotation * turn;
        }

        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;

        /// <summary>Turns the forward axis toward the target, keeping up as up.</summary>
        public void LookAt(Transform target)
        {
            Vector3 forward = target.position - position;
            if (forward.magnitude > 0) rotation = Quaternion.LookRotation(forward, Vector3.up);
        }
    }

    public class Rigidbody : Component
    {
        /// <summary>Moves the object by velocity times the time step each frame; no gravity.</summary>
        public Vector3 velocity;
    }

    public class Animation : Component
    {
        public WrapMode wrapMode;

        /// <summary>The clip last played.</summary>
        public string lastClip;

        public void Play(string animation)
        {
            lastClip = animation;
            Console.WriteLine("[animation] " + name + " plays " + animation);
        }
    }

    public class AudioSource : Component
    {
        public void Play() => Console.WriteLine("[sound] " + name);
    }

    public class GUIText : Component
    {
        public string text;
    }

    public class GUITexture : Component
    {
        public Texture texture;
    }

    public class Texture : Object
    {
    }

    /// <summary>A blank picture: no pixels, only a name.</summary>
    public class Texture2D : Texture
    {
    }

    public class Collision
    {
        public GameObject gameObject;
        public Vector3 relativeVelocity;
    }
}

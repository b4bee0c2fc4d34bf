// Stand-in for UnityEngine.Transform: the object hierarchy and a position that adds up along it.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Position is the parent's position plus localPosition, ignoring the parent's rotation and
    /// scale, unlike Unity, which maps the local position through them.
    /// </summary>
    public class Transform : Component, IEnumerable
    {
        internal List<Transform> children = new List<Transform>();
        internal Transform parentTransform;
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Quaternion rotation = Quaternion.identity;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 world = position;
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
                position = world;
            }
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : new Vector3(value.x - parentTransform.position.x, value.y - parentTransform.position.y, value.z - parentTransform.position.z); }
        }

        public int childCount { get { return Live().Count(); } }
        public Transform GetChild(int index) { return Live().ElementAt(index); }
        public Transform FindChild(string name) { return Find(name); }

        /// <summary>A child by name, or by a path of names separated by '/'.</summary>
        public Transform Find(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                t = t.Live().FirstOrDefault(c => c.name == part);
                if (t == null) return null;
            }
            return t;
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            // Adds the angles to the quaternion's components, unlike Unity, which composes a
            // rotation from Euler angles.
            rotation = new Quaternion(rotation.x + xAngle, rotation.y + yAngle, rotation.z + zAngle, 1);
        }

        public IEnumerator GetEnumerator() { return Live().ToList().GetEnumerator(); }

        IEnumerable<Transform> Live() { return children.Where(c => !c.gameObject.destroyed); }

        internal string Path { get { return parentTransform == null ? name : parentTransform.Path + "/" + name; } }
    }
}

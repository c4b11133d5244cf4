// Stand-in for the engine's Transform, written from its callers here. The engine itself is not
// rebuilt.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keeps its parent and its local position, rotation and scale, and derives the world ones
    /// through its parents.
    /// </summary>
    public class Transform : Component
    {
        public Vector3 localPosition = new Vector3(0, 0, 0);

        public Quaternion localRotation = Quaternion.identity;

        public Vector3 localScale = new Vector3(1, 1, 1);

        private Transform parent;

        private readonly List<Transform> children = new List<Transform>();

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.TransformPoint(localPosition); }
            set { localPosition = parent == null ? value : parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parent == null ? localRotation : parent.rotation * localRotation; }
            set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
        }

        public Vector3 lossyScale
        {
            get { return parent == null ? localScale : Vector3.Scale(ParentScale(), localScale); }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// Keeps the world position, rotation and scale.
        /// </summary>
        public void SetParent(Transform newParent)
        {
            Vector3 worldPosition = position;
            Quaternion worldRotation = rotation;
            Vector3 worldScale = lossyScale;
            Attach(newParent);
            position = worldPosition;
            rotation = worldRotation;
            localScale = newParent == null ? worldScale : Vector3.Scale(worldScale, Vector3.Inverse(ParentScale()));
        }

        /// <summary>
        /// Turns in local space, by Euler angles in degrees.
        /// </summary>
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }

        /// <summary>
        /// Changes the parent and keeps the local values.
        /// </summary>
        internal void Attach(Transform newParent)
        {
            if (parent != null) parent.children.Remove(this);
            parent = newParent;
            if (parent != null) parent.children.Add(this);
        }

        /// <summary>
        /// The parent's world scale along each of this transform's local axes, as they lie after
        /// its local rotation.
        /// </summary>
        private Vector3 ParentScale()
        {
            Vector3 scale = parent.lossyScale;
            return new Vector3(Length(Vector3.Scale(scale, localRotation * new Vector3(1, 0, 0))),
                               Length(Vector3.Scale(scale, localRotation * new Vector3(0, 1, 0))),
                               Length(Vector3.Scale(scale, localRotation * new Vector3(0, 0, 1))));
        }

        private static float Length(Vector3 v)
        {
            return (float)Math.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z);
        }

        private Vector3 TransformPoint(Vector3 point)
        {
            Vector3 inParent = localPosition + localRotation * Vector3.Scale(localScale, point);
            return parent == null ? inParent : parent.TransformPoint(inParent);
        }

        private Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 inParent = parent == null ? point : parent.InverseTransformPoint(point);
            return Vector3.Scale(Quaternion.Inverse(localRotation) * (inParent - localPosition), Vector3.Inverse(localScale));
        }
    }
}

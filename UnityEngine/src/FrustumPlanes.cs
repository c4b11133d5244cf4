/*
 * Holds six float bounds of a view volume and moves them through the shared serialized-state
 * writer and reader singletons. Serialization and deserialization go in the same fixed order:
 * left, right, bottom, top, zNear, zFar.
 */
using System;

namespace UnityEngine
{
	[Serializable]
	public struct FrustumPlanes : IUnitySerializable
	{
		public float left;

		public float right;

		public float bottom;

		public float top;

		public float zNear;

		public float zFar;

		/// <summary>
		/// The argument is ignored, and chaining to this() leaves all six fields at zero.
		/// </summary>
		public FrustumPlanes(IUnitySerializable self) : this()
		{
		}

		public void Unity_Serialize(int depth, bool cloningObject)
		{
			global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(left);
			global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(right);
			global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(bottom);
			global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(top);
			global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(zNear);
			global::UnityEngine.Serialization.SerializedStateWriter.Instance.WriteSingle(zFar);
		}

		/// <summary>
		/// The reads must follow Unity_Serialize's write order, because only bare singles are
		/// written; reordering either method would swap values between fields.
		/// </summary>
		public void Unity_Deserialize(int depth, bool cloningObject)
		{
			left = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
			right = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
			bottom = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
			top = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
			zNear = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
			zFar = global::UnityEngine.Serialization.SerializedStateReader.Instance.ReadSingle();
		}

		/// <summary>
		/// Every field is a plain float, so there is nothing to remap.
		/// </summary>
		public void Unity_RemapPPtrs(int depth, bool cloningObject)
		{
		}
	}
}

using System;
using UnityEngine;
using ValleRa.Math;

namespace ValleRa
{
	/// <summary>
	/// 座標変換クラス
	/// </summary>
	public class Coordinates
	{
		/// <summary>
		/// Unityでのm当たりの距離
		/// </summary>
		protected const double unityScale = 0.1;	//Unityでの10mは1UU
		/// <summary>
		/// Vallera Engineでのm当たりの距離
		/// </summary>
		protected const double invUnityScale = 10;	//ValleRa Engineでの1mは10UU
		
		/// <summary>
		/// Unity座標をVallera Engine座標に変換する際に用いる
		/// </summary>
		public const double Unity2ValleRa = 10;
		/// <summary>
		/// Vallera Engine座標をUnity座標に変換する際に用いる
		/// </summary>
		public const double ValleRa2Unity = 0.1;

		/// <summary>
		/// ValleRa Engineの角度
		/// </summary>
		private static ValleRa.Math.Quaternion twQuaternion;
		/// <summary>
		/// Vallera Engine座標をUnity座標に変換する際に用いる
		/// </summary>
		private static ValleRa.Math.Quaternion unityFrame;
		/// <summary>
		/// Unity座標をVallera Engine座標に変換する際に用いる
		/// </summary>
		private static ValleRa.Math.Quaternion invUnityFrame;

		/// <summary>
		/// 初期化済みかどうか
		/// </summary>
		private static bool isInitalized = false;
		/// <summary>
		/// Runs once. Only the rotation conversions call it; position and distance conversions need
		/// no frames.
		/// </summary>
		private static void Init()
		{
			twQuaternion = new ValleRa.Math.Quaternion();
			unityFrame = new ValleRa.Math.Quaternion();
			invUnityFrame = new ValleRa.Math.Quaternion();

			//Unity座標にのっとって、y軸回りに180度回転させる
			unityFrame.SetFromAngles( System.Math.PI, System.Math.PI/ 2);

			//回転させたValleRa Engine座標を、unity座標に変換する為の逆行列を作成
			invUnityFrame = unityFrame.GetInverse();

			// Set only after both frames exist.
			isInitalized = true;
		}
		/// <summary>
		/// Unity座標で使われている値を、ValleRa Engine座標に変換する
		/// </summary>
		public static class Unity
		{
			public static double toValleRa(float unDistance)
			{
				return unDistance * invUnityScale;
			}

			/// <summary>
			/// Scales by 10 and swaps y and z, so Unity (1, 2, 3) becomes (10, 30, 20).
			/// </summary>
			public static Vector3D toValleRa(UnityEngine.Vector3 unVector3)
			{
				Vector3D twVector = new Vector3D(
					unVector3.x * invUnityScale,
					unVector3.z * invUnityScale,
					unVector3.y * invUnityScale );
				return twVector;
			}

			/// <summary>
			/// Unity型のQuaternionを、ValleRa型のMatrix３Dに変換する
			/// Unity座標系とValleRa Engineの座標系が異なる為、座標変換が必要 
			/// </summary>
			/// <param name="unRotation">Unity型のQuaternion</param>
			/// <returns>ValleRa型のMatrix3D</returns>
			public static Matrix3D toValleRa(UnityEngine.Quaternion unRotation)
			{
				if (!isInitalized)
				{
					Coordinates.Init();
				}

				//x軸はマイナスの値で変換
				twQuaternion.x = -unRotation.x;
				//Unity座標において、真っすぐ飛んでいる状態のquaternion.w = .707なので、ValleRa型のQuaternionでも.707であることが必要
				twQuaternion.y = -unRotation.z;
				// Same y/z swap as the position conversion, with signs flipped.
				twQuaternion.z = -unRotation.y;
				//Unity座標においてw>0なので、ValleRa型でも当然w>0であることが必要
				twQuaternion.w = unRotation.w;

				// Multiplying by invUnityFrame reverses the unityFrame applied in toUnity.
				// Quaternion products depend on order, so swapping the operands gives another
				// rotation.
				twQuaternion = twQuaternion * invUnityFrame;

				//値を設定
				return new Matrix3D(twQuaternion);
			}
		}

		/// <summary>
		/// ValleRa Engine座標で使われている値を、Unity座標に変換する
		/// </summary>
		public static class ValleRaEngine
		{
			/// <summary>
			/// ValleRa Engine座標で、float型の距離を持つ変数を、Unity座標の距離に変換する
			/// </summary>
			public static float toUnity( double twDistance )
			{
				// 25 engine units become 2.5f.
				return (float)(twDistance * unityScale);
			}
			/// <summary>
			/// ValleRa Engine座標で、Vector3D型で位置情報を持つ変数を、Unity座標の位置情報に変換する
			/// </summary>
			public static Vector3 toUnity(Vector3D twVector3D)
			{
				// Reverses Unity.toValleRa, so (10, 30, 20) becomes (1, 2, 3).
				Vector3 unVector = new UnityEngine.Vector3(
					(float)(twVector3D.x * unityScale),
					(float)(twVector3D.z * unityScale),
					(float)(twVector3D.y * unityScale)
				);
				return unVector;
			}
			
			/// <summary>
			/// ValleRa型のMatrix３Dを、Unity型のQuaternionに変換する
			/// Unity座標系とValleRa Engineの座標系が異なる為、座標変換が必要 
			/// </summary>
			/// <param name="twMatrix3D">ValleRa型のMatrix3D</param>
			/// <returns>Unity型のQuaternion</returns>
			public static UnityEngine.Quaternion toUnity(Matrix3D twMatrix3D)
			{
				if (!isInitalized)
				{
					Coordinates.Init();
				}

				//値を設定
				twQuaternion.SetFromMatrix(twMatrix3D);
				//ValleRa Engine座標をUnity座標に回転させる
				twQuaternion = twQuaternion * unityFrame;

                UnityEngine.Quaternion unRotation = new UnityEngine.Quaternion();

				//x軸はマイナスの値で変換
				unRotation.x = -(float)twQuaternion.x;
				//Unity座標において、真っすぐ飛んでいる状態のquaternion.w = .707なので、ValleRa型のQuaternionでも.707であることが必要
				unRotation.y = -(float)twQuaternion.z;
				unRotation.z = -(float)twQuaternion.y;
				//Unity座標においてw>0なので、ValleRa型でも当然w>0であることが必要
				unRotation.w = (float)twQuaternion.w;

                return unRotation;
			}
		}
	}

	/// <summary>
	/// 一定の間隔で表示するかどうかを判定するクラス
	/// </summary>
	public class IntervalNotice
	{
		/// <summary>
		/// 表示するかどうかを判定する
		/// </summary>
		public static bool ShouldShow()
		{
			// True when p9zwq317() holds or current exceeds last. With last 10, current 11 gives
			// true and current 10 gives false.
			int current = fyb60f0o.an9vc61p();
			int last = fyb60f0o.zvzjdf94;
			bool result = false;
			if (fyb60f0o.p9zwq317())
			{
				result = true;
			}
			else if (current >= last + 7)
			{
				result = true;
			}
			else if (current > last)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// 表示したことを記録する
		/// </summary>
		public static void MarkShown()
		{
			// Storing the current value as last keeps ShouldShow false until an9vc61p() returns
			// more, unless p9zwq317() holds.
			fyb60f0o.zvzjdf94 = fyb60f0o.an9vc61p();
			fyb60f0o.i6j3x3z4 = fyb60f0o.f1mv3w0d;
			fyb60f0o.c597486u = true;
		}
	}
}

/*
 * Shared helpers that instantiate prefabs from Resources, switch renderers across a transform
 * hierarchy, find descendants by name, and map an aircraft's state to a connection code. Every
 * CreateGameObj path ends in the overload that takes a loaded GameObject, which calls Instantiate
 * and returns null when the prefab is null.
 */
using UnityEngine;

using ValleRa.Math;
using Quaternion = UnityEngine.Quaternion;

namespace ValleRa
{
    #region SceneシステムEngine：共通オブジェクト操作関連
    /// <summary>
    /// オブジェクトコントロールクラス
    /// </summary>
    public class ObjectUtil
	{
		/// <summary>
		/// Of these codes, GetConnectionState returns only 8, 9 or 10.
		/// </summary>
		public const int ConnectionIgnored = 8;
		public const int ConnectionInactive = 9;
		public const int ConnectionActive = 10;
		public const int ConnectionAi = 11;
		public const int ConnectionFriend = 12;

		#region 接続状態取得	（Used By Planeのみ）
		/// <summary>
		/// コネクションステートを取得
		/// ConnectionIgnoredは、無視対象。表示を行わない
		/// ConnectionInactiveは、無効化状態
		/// ConnectionActiveは、有効化状態
		/// </summary>
		/// <returns>The aircraft connection state.</returns>
		/// <param name="ac">Ac.</param>
		public static int GetConnectionState(k41h7698 ac)
		{
			// The n4hili41 check comes first, so an object matching it is ignored even when
			// d8x53828 is set.
			if (ac.n4hili41())
			{
				return ConnectionIgnored;
			}
			
			if (!ac.ks4npznl.d8x53828)
			{
				return ConnectionInactive;
			}
			
			return ConnectionActive;
		}
		#endregion

		#region 汎用オブジェクト生成
		/// <summary>
		/// リソースフォルダ内のプレハブから、GameObjectを作成
		/// </summary>
		public static GameObject CreateGameObj(string PrefabName)
		{
			//positionをデフォルトのVector3にして
			Vector3 position = Vector3.zero;

			//rotationもQuaternion.identityを指定
			Quaternion rotation = Quaternion.identity;

			return CreateGameObjReflectionPrefab(PrefabName, position, rotation);
		}

		public static UnityEngine.GameObject CreateGameObj(
			string BsPrefabName, string syPrefabName,
			Vector3 position, Quaternion rotation)
		{
			//リソースフォルダからプレハブをロードする
			UnityEngine.GameObject go =
				(UnityEngine.GameObject)Resources.Load(BsPrefabName);

			//プレハブが失敗したら、バックアッププレハブで
			if (go == null && !string.IsNullOrEmpty(syPrefabName))
			{
				// The backup name is tried only when the first load fails and a non-empty backup
				// name was given; if neither loads, the result is null.
				go = (UnityEngine.GameObject)Resources.Load(syPrefabName);
			}
			//ロードに成功したら
			if (go != null)
			{
				//プレハブをInstantiateして返す
				return CreateGameObj(go, position, rotation);
			}
			return null;
		}

		/// <summary>
		/// リソースフォルダ内のオブジェクトプレハブから、GameObjectを作成
		/// </summary>
		/// <returns>The game object reflection prefab.</returns>
		/// <param name="PrefabName">Prefab name.</param>
		/// <param name="position">Position.</param>
		/// <param name="rotation">Rotation.</param>
		public static GameObject CreateGameObjReflectionPrefab(string PrefabName, Vector3 position, Quaternion rotation)
		{
			//リソースフォルダからプレハブをロードする
			GameObject go = (GameObject)Resources.Load(PrefabName);

			//ロードに成功したら
			if (go != null)
			{
				//プレハブをInstantiateして返す
				return CreateGameObj(go, position, rotation);
			}
			return null;
		}

		public static GameObject CreateGameObj(GameObject go, Vector3 position, Quaternion rotation)
		{
			//引数のプレハブがnull以外だったら
			if (go != null)
			{
				//プレハブをInstantiateして返す
				return (GameObject)UnityEngine.Object.Instantiate(go, position, rotation);
			}
			return null;
		}
		#endregion


		#region 汎用オブジェクト操作
		/// <summary>
		/// 表示非表示
		/// </summary>
		public static void EnableRenderer(Transform targetTransform, bool viewFlag)
		{
			//自分自身のRendererの表示、非表示を切り替え
			if (targetTransform.renderer != null)
			{
				// This uses the legacy Transform.renderer shortcut, and transforms without a
				// renderer are skipped. The recursion reaches every descendant, depth first.
				targetTransform.renderer.enabled = viewFlag;
			}

			//子のTransformにも再帰的に適用する
			foreach (Transform child in targetTransform)
			{
				EnableRenderer(child, viewFlag);
			}
		}

		/// <summary>
		/// 特定名のTransformを検索
		/// </summary>
		public static Transform FindkTransform(Transform targetTransform, string name)
		{
			// Transform.Find looks only at direct children or an explicit path. When that misses,
			// each child's subtree is searched in order and the first match wins; null means no
			// match anywhere below.
			Transform retTransform = targetTransform.Find(name);

			//Transformがnullの場合
			if (retTransform == null)
			{
				foreach (Transform child in targetTransform)
				{
					//再帰でまた検索
					retTransform = FindkTransform(child, name);

					//見つかったらループを抜ける
					if (retTransform != null)
					{
						break;
					}
				}
			}
			return retTransform;
		}
		#endregion
	}
    #endregion
}

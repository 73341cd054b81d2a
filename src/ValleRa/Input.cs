/*
 * Provides the stick, look and throttle values the game reads each frame, from either a device
 * tilt sensor or named keyboard and mouse axes. Callers get an instance from InputFactory.Create,
 * call StartGame once, then call UpdateFrame every frame and read the public fields. The tilt
 * version first fixes the current device orientation as neutral. After that, it measures each
 * frame's filtered orientation relative to that base, and shapes roll and pitch through a dead
 * zone and a squared response curve. Sensitivity settings are static, so they are shared by every
 * tilt instance.
 */
using System;
using UnityEngine;
using ValleRa;
using ValleRa.Math;

namespace ValleRa
{
	#region 入力関連
	/// <summary>
	/// 入力インタフェース
	/// </summary>
	public abstract partial class InputBase
	{
		#region 入力値
		public float horizontal;
		public float vertical;
		public float lookHorizontal;
		public float lookVertical;
		public float throttle;
		public bool isTriggered;
		#endregion

		// 機能を端折るので、すべての派生クラスで実装できるとは限らない
		public abstract void StartGame();	// ゲームモード開始時に呼ばれる
		public abstract void UpdateFrame();	// フレームループ毎に呼ばれる

		protected InputBase()
		{
		}

		/// <summary>
		/// ゲームループ開始時に呼ばれる
		/// </summary>
		public virtual void OnGameLoopStart()
		{
			// Reset clears only the four stick and look axes; throttle and isTriggered keep their
			// values.
			Reset();
		}

		/// <summary>
		/// 入力値をリセットする
		/// </summary>
		public virtual void Reset()
		{
			horizontal		=	0;
			vertical		=	0;
			lookHorizontal	=	0;
			lookVertical	=	0;
		}

		/// <summary>
		/// ボタンが押されている間trueを返す
		/// </summary>
		public virtual bool GetButton(String buttonName)
		{
			return UnityEngine.Input.GetButton(buttonName);
		}

		/// <summary>
		/// トリガーが離されたフレームに、１度だけtrueを返す
		/// </summary>
		public virtual bool GetButtonUp(String buttonName)
		{
			return UnityEngine.Input.GetButtonUp(buttonName);
		}

		/// <summary>
		/// 設定を読みこむ
		/// </summary>
		public virtual void LoadConfig(float fHorizontalSens, float fVerticalSens)
		{
		}
	}
	#endregion

	#region 加速度センサー
	/// <summary>
	/// 加速度センサーの入力
	/// </summary>
	public class AccelerometerInput : InputBase
	{
		#region インターフェースの実装
		private const float angleScale = 1.2732395f;
		private const float beta = 1.0f / 6;
		private const float blendRate = 1.0f;	//補間比率
		private const float lowPassFactor = 1.0f / 6;

		private static Matrix3D baseInverse;
		private static Matrix3D currentMx;
		private static Matrix3D correctedMx;
		private static Vector3 filteredAcceleration;

		// コンストラクタ
		public AccelerometerInput()
		{
		}

		public override void StartGame()
		{
			// InitLowPass has to run before Reset, because Reset reads the filter, which would
			// otherwise start from a zero vector.
			throttle = 1.0f;

			UnityEngine.Input.ResetInputAxes();

			//加速度をLowPassFilterで値をならす
			InitLowPass();

			// ベースとなる姿勢を保存
			Reset();
		}

		public override void UpdateFrame()
		{
			// 現在の姿勢を取得
			currentMx = GetBase();

			// baseInverse is the inverse of the neutral pose, so correctedMx is the identity when
			// the device is held as it was at the last Reset.
			correctedMx = baseInverse * currentMx;

			// 補正後の姿勢で各入力値を求める
			Angles3D crrAspd = new Angles3D();
			crrAspd.SetFromMatrix(correctedMx);
			
			float roll = (float)crrAspd.roll * angleScale;
			horizontal	= AdjustTilt(roll, TiltSensitivity_Roll, Threshold_Roll);
			
			float pitch = (float)crrAspd.pitch * angleScale;
			// Pitch is negated before shaping, so tilting one way raises vertical and the other
			// way lowers it.
			vertical	= AdjustTilt(-pitch, TiltSensitivity_Pitch, Threshold_Pitch);

			// lookVertical is not written here and keeps its last value.
			lookHorizontal	= 0;
		}

		/// <summary>
		/// 補正行列を更新する
		/// </summary>
		public override void Reset()
		{
			// Every call to GetBase advances the low-pass filter by one step, including this one.
			Matrix3D baseMx = GetBase();

			// 基本姿勢の逆行列を求めておく
			baseInverse = Matrix3D.GetTranspose(baseMx);
		}

		public override bool GetButton(String buttonName)
		{
			// The tilt input reports no buttons, whatever name is asked for.
			return false;
		}

		public override bool GetButtonUp(String buttonName)
		{
			return false;
		}

		/// <summary>
		/// 感度設定を読みこむ
		/// </summary>
		public override void LoadConfig(float fHorizontalSens, float fVerticalSens)
		{
			fHorizontalSens = Math.Misc.Clamp(0.5f, 1.5f, fHorizontalSens);
			fVerticalSens = Math.Misc.Clamp(0.5f, 1.5f, fVerticalSens);
			// Higher sensitivity scales the tilt up and narrows the dead zone. For example, 1.5
			// gives roll sensitivity 3.0 with a threshold of 0.05, while 0.5 gives 1.0 with a
			// threshold of 0.15. Values outside the range 0.5 to 1.5 are clamped first.
			TiltSensitivity_Roll = 2.0f * fHorizontalSens;
			TiltSensitivity_Pitch = 3.0f * fVerticalSens;
			Threshold_Roll = 0.1f * (2.0f - fHorizontalSens);
			Threshold_Pitch = 0.1f * (2.0f - fVerticalSens);
		}
		#endregion

		#region 入力値補正用のパラメータ
		/// <summary>
		/// roll補正の振り強度
		/// </summary>
		public static float TiltSensitivity_Roll  = 2.0f;
		public static float TiltSensitivity_Pitch = 3.0f;

		/// <summary>
		/// roll補正の「これより傾けたら反映」処理
		/// </summary>
		public static float Threshold_Roll  = 0.1f;
		public static float Threshold_Pitch = 0.1f;
		#endregion
		
		/// <summary>
		/// 基本姿勢
		/// </summary>
		/// <returns>The base.</returns>
		private Matrix3D GetBase()
		{
			return BaseComputation();
		}

		/// <summary>
		/// 旋回角を計算する
		/// </summary>
		/// <returns>The base computation.</returns>
		private Matrix3D BaseComputation()
		{
			//ローパスフィルターでならした加速度を取得
			Vector3 relative = GetLPFAcceleration();
			// Normalizing keeps each component within −1 to 1 before the arcsine calls, as long as
			// the reading is not zero.
			relative.Normalize();
			
			//基本姿勢
			float rotateX = HeadingToYaw(relative);
			float rotateY = HeadingToPitch(relative);
			
			Matrix3D mx = new Matrix3D();

			mx.SetFromAngles(0.0, rotateX, -rotateY);
			
			return mx;
		}

		/// <summary>
		/// 向きからヨー角を求める
		/// </summary>
		/// <returns>The to yaw.</returns>
		/// <param name="valuesInX">Values in x.</param>
		private float HeadingToYaw(Vector3 valuesInX)
		{
			float heading = Math.SafeTrig.Asin(valuesInX.z);

			// Asin alone covers only −π/2 to π/2; a positive x mirrors the angle into the other
			// half-turn. For example, z = 0.5 gives π/6, which becomes 5π/6 when x > 0.
			if (valuesInX.x > 0.0)
			{
				if (heading < 0.0)
				{
					heading = -Mathf.PI - heading;
				}
				else
				{
					heading = Mathf.PI - heading;
				}
			}
			return heading;
		}

		/// <summary>
		/// 向きからピッチを求める
		/// </summary>
		/// <returns>The to pitch.</returns>
		/// <param name="valuesInY">Values in y.</param>
		private float HeadingToPitch(Vector3 valuesInY)
		{
			float pitch = Math.SafeTrig.Asin(valuesInY.y);

			return pitch;
		}

		private float AdjustTilt(float preSens, float sensitivity, float th)
		{
			float sens = preSens * sensitivity;
			//傾き値は、決められた大きさまでいかない場合は反映しないでおく
			float val2 = Mathf.Abs(sens);
			// Dead zone: shaped values whose magnitude is below th return 0.
			if (val2 < th)
			{
				return 0;
			}

			float val = sens;
			// Past the dead zone, th is subtracted from the magnitude and the remainder is squared
			// with its sign kept. For example, a roll of 0.3 with sensitivity 2 and th 0.1 gives
			// 0.6, then 0.5, then 0.25; −0.6 gives −0.25.
			if (val > 0f) {
				val -= th;
				val *= val;
			} else {
				val += th;
				val = -(val*val);
			}

			//最終的に返す値は、-1.0fから1.0fの範囲に補正する
			return Math.Misc.Clamp(-1.0f, 1.0f, val);
		}

		private void InitLowPass()
		{
			filteredAcceleration = ReadAcceleration();
		}
		
		private Vector3 GetLPFAcceleration()
		{
			// Each call moves the filtered value one sixth of the way toward the newest raw
			// reading.
			filteredAcceleration = Vector3.Lerp(filteredAcceleration, ReadAcceleration(), lowPassFactor);

			return filteredAcceleration;
		}
		
		/// <summary>
		/// 加速度センサーの読み込んだ値
		/// </summary>
		/// <returns>The acceleration.</returns>
		private Vector3 ReadAcceleration()
		{
			Vector3 acceleration = UnityEngine.Input.acceleration;
			// The sensor axes are remapped as (y, −x, z) before any angle is computed.
			return new Vector3(acceleration.y, -acceleration.x, acceleration.z);
		}
	}
	#endregion
	
	#region マウス＋キーボード入力
	/// <summary>
	/// マウスとキーボードの入力
	/// PC版限定
	/// </summary>
	public class KeyboardMouseInput : InputBase
	{
		#region インターフェースの実装
		// コンストラクタ
		public KeyboardMouseInput()
		{
		}

		public override void StartGame()
		{
			throttle	=	1.0f;
			// Unlike the tilt input, this keeps UnityEngine.Input's real button state through the
			// base class.
			Reset();
		}

		public override void UpdateFrame()
		{
			// The four axes are re-read each frame from the input axes named here.
			horizontal		=	UnityEngine.Input.GetAxis( "km_Horizontal" );
			vertical		=	UnityEngine.Input.GetAxis( "km_Vertical" );
			lookHorizontal	=	UnityEngine.Input.GetAxis( "km_LookHorizontal" );
			lookVertical	=	UnityEngine.Input.GetAxis( "km_LookVertical" );
		}
		#endregion
	}
	#endregion


	#region 入力ファクトリー
	// 入力のインターフェースの実装を提供する
	public class InputFactory
	{
		protected const int InputVersion = 1;
		public const bool IsDebugInput = false;

		public static bool isEnabled;

		private static DateTime lastLogTime;
		
		public static void Initialize()
		{
			InitializeImpl();
		}

		public static void Shutdown()
		{
			ShutdownImpl();
		}
		
		public static void Poll()
		{
			PollImpl();
		}

		public static string GetBufferLog()
		{
			lastLogTime = System.DateTime.UtcNow;
			return GetBufferLogImpl();
		}

		public static string GetIntervalLog()
		{
			DateTime currentTime = System.DateTime.UtcNow;
			// lastLogTime starts at DateTime's default, so the first call passes the check. After
			// that, a result is produced at most once per second, measured from the last
			// GetBufferLog call or the last passing GetIntervalLog call.
			if (currentTime.Subtract(lastLogTime).TotalSeconds >= 1.0)
			{
				lastLogTime = currentTime;
				return GetIntervalLogImpl();
			}
			return null;
		}

		public static string GetFormatPacket()
		{
			return GetFormatPacketImpl();
		}
		
		public static InputBase Create()
		{
			return CreateImpl();
		}

		private static void InitializeImpl()
		{
		}
		
		private static void ShutdownImpl()
		{
		}
		
		private static InputBase CreateImpl()
		{
			// Every caller gets the accelerometer input, on any platform.
			return new AccelerometerInput();
		}
		
		private static void PollImpl()
		{
		}
		
		private static string GetBufferLogImpl()
		{
			return null;
		}
		
		private static string GetIntervalLogImpl()
		{
			return null;
		}
		
		private static string GetFormatPacketImpl()
		{
			return null;
		}
	}
	#endregion
}

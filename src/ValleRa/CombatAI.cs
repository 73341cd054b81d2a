/*
 * Chooses and flies the combat maneuvers of one AI aircraft. Each Update advances the timers and
 * calls Reevaluate when no maneuver runs or the decision timer passes skillSettings.x6r9wr45. It
 * then forces AvoidGround or RecoverSpeed when the aircraft is too low or too slow, and ticks the
 * maneuver, dropping to Idle when that returns false. ChooseState weighs range, angle, aspect,
 * speed and weapons with skill-scaled random rolls and ends in SetState, the one place that builds
 * and starts maneuvers. ChooseState reads the fields SetTarget fills, and the speed tests use the
 * values UpdateSpeeds sets.
 */
using ValleRa.Math;

namespace ValleRa
{
  public class CombatAI
  {
    public double deltaTime;
    public AircraftType aircraftData;
    public ValleRa.Physics.RigidBody rigidBody;
    public zd2x179p controls;
    public kk028x12 status;
    public h87890pk.p18e8469 skill;
    public h87890pk.u2yn643o skillSettings;
    public AircraftType targetAircraftData;
    public ValleRa.Physics.RigidBody targetRigidBody;
    public kk028x12 targetStatus;
    /// <summary>
    /// Set by UpdateSpeeds; until then both are zero, which the speed tests compare against.
    /// </summary>
    public double cornerSpeed;
    public double minimumSpeed;
    /// <summary>
    /// Time in the current state; SetState zeroes it on each real change, and ChooseState compares
    /// it with the skill-scaled timed-out and expired limits.
    /// </summary>
    public double stateTime;
    public CombatAI.State state;
    /// <summary>
    /// Set by each close-range decision: true for an attack state other than Turn or Extend. On the
    /// next decision it adds a second random roll for starting an attack.
    /// </summary>
    private bool isOffensive;
    private double decisionTimer;
    private h51bir6y maneuver;

    /// <summary>
    /// Skill comes from the pilot unless n4hili41 is true, in which case p18e8469.vz8nlfvu is used.
    /// State starts as None, so the first SetState is always a change.
    /// </summary>
    public CombatAI(cim34964 owner, k41h7698 pilot)
    {
      this.status = owner.t4v79cv3;
      this.aircraftData = owner.sfs795qs;
      this.rigidBody = owner.quc4mf99;
      this.controls = owner.m17t797e;
      if (!pilot.n4hili41())
        this.skill = pilot.unsr6ye4;
      else
        this.skill = h87890pk.p18e8469.vz8nlfvu;
      this.skillSettings = h87890pk.xlsy2xfy(this.skill);
      this.state = CombatAI.State.None;
    }

    /// <summary>
    /// minimumSpeed is x8y95l78 times 1 + (4 - skill) * 0.05: a skill value of 4 gives 1.0 times, a
    /// value of 0 gives 1.2 times.
    /// </summary>
    public void UpdateSpeeds(double time)
    {
      this.cornerSpeed = this.aircraftData.t7q7s6id;
      double factor = 1.0 + (4.0 - (double) this.skill) * 0.05;
      this.minimumSpeed = factor * this.aircraftData.x8y95l78;
    }

    public void SetTarget(cim34964 target)
    {
      this.targetAircraftData = target.sfs795qs;
      this.targetRigidBody = target.quc4mf99;
      this.targetStatus = target.t4v79cv3;
    }

    /// <summary>
    /// The low and slow checks run after Reevaluate, so they override its choice, and AvoidGround
    /// wins over RecoverSpeed. SetState ignores a state already held, so these checks do not
    /// restart the maneuver each step.
    /// </summary>
    public void Update(double dt)
    {
      this.deltaTime = dt;
      this.stateTime += dt;
      this.decisionTimer += dt;
      if (this.maneuver == null || this.decisionTimer > this.skillSettings.x6r9wr45)
      {
        this.Reevaluate();
        this.decisionTimer = 0.0;
      }
      if (this.IsTooLow())
        this.SetState(CombatAI.State.AvoidGround);
      else if (this.IsTooSlow())
        this.SetState(CombatAI.State.RecoverSpeed);
      if (this.maneuver != null && !this.maneuver.Update())
        this.SetState(CombatAI.State.Idle);
    }

    /// <summary>
    /// With controls.u75sj1w8 set or no target body, the aircraft goes Idle instead of deciding.
    /// </summary>
    private void Reevaluate()
    {
      if (!this.controls.u75sj1w8 && this.targetRigidBody != null)
        this.ChooseState();
      else
        this.SetState(CombatAI.State.Idle);
    }

    public bool IsTooSlow()
    {
      return this.status.d523yj8r <= 1.05 * this.minimumSpeed;
    }

    /// <summary>
    /// Together with IsTooSlow this leaves a band: with minimumSpeed 100, speeds above 105 up to
    /// 110 are neither too slow nor fast enough.
    /// </summary>
    public bool IsFastEnough()
    {
      return this.status.d523yj8r > 1.1 * this.minimumSpeed;
    }

    /// <summary>
    /// Checks only below 1666.7. The floor is the larger of ocd2wi41 and m0940tn8, doubled when the
    /// k vector points down. The aircraft is too low under that floor, or when sinking and six
    /// times velocity.z would take it under. Example: altitude 900, floor 500, velocity.z -80 gives
    /// 900 - 480 = 420, which is below 500.
    /// </summary>
    public bool IsTooLow()
    {
      bool tooLow = false;
      if ((double) this.status.g36bqfcg < 1666.7f)
      {
        ValleRa.Math.Matrix3D orientation = this.rigidBody.GetOrientation();
        double minAltitude = System.Math.Max(this.skillSettings.ocd2wi41, this.aircraftData.m0940tn8);
        if (orientation.k.z < 0.0)
          minAltitude *= 2.0;
        double altitude = (double) this.status.g36bqfcg;
        if (altitude < minAltitude)
        {
          tooLow = true;
        }
        else
        {
          ValleRa.Math.Vector3D velocity = this.rigidBody.velocity;
          if (velocity.z < 0.0)
          {
            double drop = 6.0 * velocity.z;
            if (altitude + drop < minAltitude)
              tooLow = true;
          }
        }
      }
      return tooLow;
    }

    /// <summary>
    /// Returns false and changes nothing when newState is already held. Otherwise it zeroes
    /// stateTime and clears pb04en74. Idle, None and Other have no case, so they end, like any
    /// failed Start, with AiRoleCombatAltitude running, the state Idle and a result of true.
    /// </summary>
    public bool SetState(CombatAI.State newState)
    {
      bool started = false;
      if (this.state != newState)
      {
        this.stateTime = 0.0;
        this.controls.pb04en74 = false;
        switch (newState)
        {
          case CombatAI.State.GunAttack:
            this.maneuver = new AiRoleAttackGun();
            started = this.maneuver.Start(this);
            break;
          case CombatAI.State.HeatMissileAttack:
            this.maneuver = new AiRoleAttackMissile();
            started = this.maneuver.Start(this);
            break;
          case CombatAI.State.RadarMissileAttack:
            this.maneuver = new RadarMissileEvasion();
            started = this.maneuver.Start(this);
            break;
          case CombatAI.State.LongRangeAttack:
            this.maneuver = new AiRoleAttackMissileLongRange();
            started = this.maneuver.Start(this);
            break;
          case CombatAI.State.Approach:
            this.maneuver = new AiRoleIntercept();
            started = this.maneuver.Start(this);
            break;
          case CombatAI.State.Pursue:
            this.maneuver = new AiRolePursue();
            started = this.maneuver.Start(this);
            break;
          case CombatAI.State.Dive:
            this.maneuver = new TurnTowardThreatManeuver();
            started = this.maneuver.Start(this);
            break;
          case CombatAI.State.Climb:
            this.maneuver = new BreakTurnManeuver();
            started = this.maneuver.Start(this);
            break;
          case CombatAI.State.Turn:
            this.maneuver = new AiRoleEvade();
            started = this.maneuver.Start(this);
            break;
          case CombatAI.State.Extend:
            this.maneuver = new ExtendAwayManeuver();
            started = this.maneuver.Start(this);
            break;
          case CombatAI.State.ExtendLow:
            this.maneuver = new DiveAwayManeuver();
            started = this.maneuver.Start(this);
            break;
          case CombatAI.State.ExtendHigh:
            this.maneuver = new ClimbAwayManeuver();
            started = this.maneuver.Start(this);
            break;
          case CombatAI.State.RecoverSpeed:
            this.maneuver = new AiRoleDescend();
            started = this.maneuver.Start(this);
            break;
          case CombatAI.State.AvoidGround:
            this.maneuver = new ZoomClimbManeuver();
            started = this.maneuver.Start(this);
            break;
        }
        this.state = newState;
        if (!started)
        {
          this.maneuver = new AiRoleCombatAltitude();
          this.maneuver.Start(this);
          this.state = CombatAI.State.Idle;
          started = true;
        }
      }
      return started;
    }

    /// <summary>
    /// At a skill value of 2, chance is 65 and attackChance is 75. A state times out after 25 of
    /// stateTime and expires after 50.
    /// </summary>
    public void ChooseState()
    {
      bool canAttack = this.aircraftData.c6729364;
      bool hasWeapon = this.status.ldh2yfji || this.status.j59l6gwk || this.status.q328wr9f || this.status.voklz5u9;
      ValleRa.Math.Angles3D angles = this.rigidBody.GetAngles();
      double targetSpeed = this.targetStatus.d523yj8r;
      ValleRa.Math.Vector3D toTarget = this.targetRigidBody - this.rigidBody;
      double distanceSquared = toTarget.GetSquare();
      double skillValue = (double) this.skill;
      double chance = 35.0 + 15.0 * skillValue;
      double attackChance = 25.0 + 25.0 * skillValue;
      bool stateTimedOut = this.stateTime > 15.0 + skillValue * 5.0;
      bool stateExpired = this.stateTime > 30.0 + skillValue * 10.0;
      bool veryFast = this.status.d523yj8r > 2.0 * this.minimumSpeed;
      bool fast = this.status.d523yj8r > 1.5 * this.minimumSpeed;
      // With sssd6fk5 set, fast needs twice minimumSpeed and veryFast needs more than cornerSpeed.
      if (this.aircraftData.sssd6fk5)
      {
        fast = veryFast;
        veryFast = this.status.d523yj8r > this.cornerSpeed;
      }
      CombatAI.State previousState = this.state;
      CombatAI.State nextState = previousState;
      // The default keeps the current state, except that any extend variant falls back to plain
      // Extend and Idle becomes Turn.
      if (previousState == CombatAI.State.ExtendLow || previousState == CombatAI.State.ExtendHigh || previousState == CombatAI.State.Extend)
        nextState = CombatAI.State.Extend;
      else if (previousState == CombatAI.State.Idle)
        nextState = CombatAI.State.Turn;
      toTarget /= System.Math.Sqrt(distanceSquared);
      ValleRa.Math.Vector3D targetUp = this.targetRigidBody.GetOrientationVectorJ();
      double angleOffset = this.rigidBody.GetAngleOffset(toTarget);
      double aspect = -(targetUp * toTarget);
      double farRange = 4000.0;
      double farRangeSquared = farRange * farRange;
      // Beyond 4000, only the ability and the arms to attack matter.
      if (distanceSquared > farRangeSquared)
      {
        if (canAttack && hasWeapon)
        {
          if (this.status.voklz5u9 && this.status.gj8xd9d6 != null)
            nextState = CombatAI.State.LongRangeAttack;
          else
            nextState = CombatAI.State.Approach;
        }
        else
          nextState = CombatAI.State.Extend;
      }
      else
      {
        bool attack = false;
        bool targetHasMissiles = this.targetStatus.j59l6gwk || this.targetStatus.q328wr9f || this.targetStatus.voklz5u9;
        bool targetArmed = this.targetStatus.ldh2yfji || targetHasMissiles;
        // An attack is taken outright against an unarmed target, or against a target with only its
        // gun beyond 2000 when skill is at least 2. It is also taken when angleOffset exceeds
        // 0.966, or to keep a GunAttack while angleOffset stays positive. Otherwise random rolls
        // may still start one. Without any weapon flag, no attack is made.
        if (canAttack)
        {
          if (!targetArmed)
            attack = true;
          else if (!targetHasMissiles && distanceSquared > 2000.0 * 2000.0 && (double) this.skill >= 2.0)
            attack = true;
          else if (angleOffset > 0.966)
            attack = true;
          else if (this.state == CombatAI.State.GunAttack && angleOffset > 0.0)
            attack = true;
          if (!attack && (Random.CheckChance(attackChance) || this.isOffensive && Random.CheckChance(chance)))
          {
            if (angleOffset > this.skillSettings.px46o6y5)
              attack = true;
            else if (this.isOffensive)
              attack = aspect < 0.966;
            else
              attack = aspect < 0.966 && (this.status.q328wr9f || aspect < 0.0) && Random.CheckChance(chance);
          }
          if (attack && !hasWeapon)
            attack = false;
        }
        if (attack)
        {
          // SetState clears pb04en74 on each change, so GunAttack is kept only if the flag was set
          // again during it.
          if (this.state == CombatAI.State.GunAttack && this.status.ldh2yfji && this.controls.pb04en74)
          {
            nextState = CombatAI.State.GunAttack;
          }
          else
          {
            nextState = CombatAI.State.Pursue;
            double gunRangeSquared = this.skillSettings.pz79cn4c;
            // Example: a target fjazye07 of 3 gives 500 + 200 = 700, compared as 490000 with the
            // squared distance.
            double missileMinRange = 500.0 + 100.0 * System.Math.Max(0.0, this.targetStatus.fjazye07 - 1.0);
            double missileMinRangeSquared = missileMinRange * missileMinRange;
            ValleRa.Math.Vector3D ownUp = this.rigidBody.GetOrientationVectorJ();
            double alignment = ownUp * targetUp;
            if (stateExpired && this.state == CombatAI.State.Pursue && angleOffset < 0.966 && (this.status.d523yj8r < this.cornerSpeed || this.targetStatus.fjazye07 > this.status.fjazye07 && Random.CheckChance(chance)))
              nextState = CombatAI.State.Turn;
            // The weapon order is: a still-ready gun attack, then q328wr9f beyond missile range,
            // then j59l6gwk there with negative aspect, then the gun in range, then voklz5u9. A
            // missile choice made while the gun is ready turns to the gun on a failed chance roll.
            if (nextState != CombatAI.State.Turn && (angleOffset > 0.966 || angleOffset > 0.0 && alignment > 0.966))
            {
              bool preferGun = false;
              bool gunReady = this.status.ldh2yfji && distanceSquared < gunRangeSquared && this.status.d523yj8r >= targetSpeed;
              if (gunReady && this.state == CombatAI.State.GunAttack)
                nextState = CombatAI.State.GunAttack;
              else if (this.status.q328wr9f && distanceSquared > missileMinRangeSquared)
              {
                nextState = CombatAI.State.RadarMissileAttack;
                preferGun = gunReady;
              }
              else if (this.status.j59l6gwk && distanceSquared > missileMinRangeSquared && aspect < 0.0)
              {
                nextState = CombatAI.State.HeatMissileAttack;
                preferGun = gunReady;
              }
              else if (this.status.ldh2yfji && distanceSquared < gunRangeSquared)
                nextState = CombatAI.State.GunAttack;
              else if (this.status.voklz5u9)
                nextState = CombatAI.State.LongRangeAttack;
              if (preferGun && !Random.CheckChance(chance))
                nextState = CombatAI.State.GunAttack;
              if (nextState == CombatAI.State.GunAttack && (double) this.skill < 3.0)
              {
                if (aspect > 0.966)
                  nextState = CombatAI.State.Pursue;
                else if (aspect > 0.0 && !Random.CheckChance(chance))
                  nextState = CombatAI.State.Pursue;
              }
            }
            else if (angleOffset < 0.0 && stateTimedOut)
              nextState = CombatAI.State.Turn;
          }
          // A state held past its expiry changes unless it is a gun attack or a chance roll
          // passes: Turn becomes Extend, and anything else becomes Turn.
          if (stateExpired && nextState == this.state && nextState != CombatAI.State.GunAttack && !Random.CheckChance(chance))
          {
            if (nextState == CombatAI.State.Turn)
              nextState = CombatAI.State.Extend;
            else
              nextState = CombatAI.State.Turn;
          }
          if (nextState != CombatAI.State.Turn && nextState != CombatAI.State.Extend)
            this.isOffensive = true;
          else
            this.isOffensive = false;
        }
        else
        {
          this.isOffensive = false;
          bool keepState = false;
          // A running Dive, Climb, Turn or Extend may continue before timing out by a wsj8sr0h
          // roll. A kept Dive still needs veryFast, and a kept Climb needs fast.
          if (angleOffset > this.skillSettings.c737qbgb)
          {
            if (this.state == CombatAI.State.Dive || this.state == CombatAI.State.Climb || this.state == CombatAI.State.Turn || this.state == CombatAI.State.Extend)
              keepState = !stateTimedOut && Random.CheckChance(this.skillSettings.wsj8sr0h);
            if (keepState)
            {
              if (!veryFast && this.state == CombatAI.State.Dive)
                keepState = false;
              else if (!fast && this.state == CombatAI.State.Climb)
                keepState = false;
            }
            if (!keepState)
            {
              if (aspect > 0.966 && distanceSquared < this.skillSettings.l7895t2l && angleOffset < 0.0 && Random.CheckChance(chance))
              {
                nextState = CombatAI.State.Turn;
                if (fast)
                {
                  if (this.state != CombatAI.State.Dive && Random.CheckChance(this.skillSettings.a1n0529g))
                    nextState = CombatAI.State.Dive;
                  else if (this.state != CombatAI.State.Climb && Random.CheckChance(this.skillSettings.ua2destf))
                    nextState = CombatAI.State.Climb;
                }
              }
              else if (!this.status.voklz5u9 || angleOffset >= 0.0 && (distanceSquared >= this.skillSettings.l7895t2l || this.status.ldh2yfji) || !Random.CheckChance(chance))
              {
                if (veryFast && angleOffset < 0.0 && this.status.g36bqfcg > this.skillSettings.ocd2wi41 && Random.CheckChance(this.skillSettings.a1n0529g))
                  nextState = CombatAI.State.Dive;
                else if (fast && Random.CheckChance(this.skillSettings.ua2destf))
                  nextState = CombatAI.State.Climb;
                else if (Random.CheckChance(this.skillSettings.vk51xjwb))
                  nextState = CombatAI.State.Turn;
              }
              else
                nextState = CombatAI.State.Extend;
            }
            else
              nextState = this.state;
          }
          else if (Random.CheckChance(chance))
          {
            if (this.state == CombatAI.State.Climb)
              keepState = !stateTimedOut && Random.CheckChance(this.skillSettings.wsj8sr0h);
            if (!keepState)
            {
              if (fast && Random.CheckChance(this.skillSettings.ua2destf * 0.5))
                nextState = CombatAI.State.Climb;
              else
                nextState = CombatAI.State.Turn;
            }
            else
              nextState = this.state;
          }
          else
            nextState = CombatAI.State.Turn;
          // A pitch above pi/4 forces Extend unless a g7pa327f roll passes. The later checks may
          // then swap Turn for Extend, send a low-skill aircraft Idle, or demote a Dive or Climb
          // lacking speed to Turn.
          if (nextState != CombatAI.State.Extend && (double) angles.pitch > System.Math.PI / 4.0 && !Random.CheckChance(this.skillSettings.g7pa327f))
            nextState = CombatAI.State.Extend;
          if (nextState == CombatAI.State.Turn && this.aircraftData.sssd6fk5 && aspect < 0.966 && distanceSquared > this.skillSettings.l7895t2l && Random.CheckChance(chance))
            nextState = CombatAI.State.Extend;
          if ((double) this.skill < 2.0 && (stateTimedOut || !fast || aspect >= 0.966 && distanceSquared < this.skillSettings.l7895t2l) && !Random.CheckChance(chance))
            nextState = CombatAI.State.Idle;
          if (nextState == CombatAI.State.Dive || nextState == CombatAI.State.Climb)
          {
            if (!fast || this.status.d523yj8r < this.cornerSpeed && (aspect < 0.966 || distanceSquared > this.skillSettings.pz79cn4c))
              nextState = CombatAI.State.Turn;
          }
        }
      }
      // When fast and without missile flags, Extend becomes Turn. Otherwise a roll may pick
      // ExtendLow, when slower than the target or when vib415n6 is larger, or ExtendHigh, when
      // above cornerSpeed with a larger hgm65956.
      if (nextState != CombatAI.State.Idle && nextState == CombatAI.State.Extend)
      {
        if (fast && !this.status.j59l6gwk && !this.status.q328wr9f && !this.status.voklz5u9)
        {
          nextState = CombatAI.State.Turn;
        }
        else
        {
          bool switchExtend = this.state != CombatAI.State.Extend || Random.CheckChance(chance);
          if (switchExtend)
          {
            if (Random.CheckChance(chance))
            {
              if (this.status.d523yj8r < targetSpeed)
                nextState = CombatAI.State.ExtendLow;
              else if (this.aircraftData.vib415n6 > this.targetAircraftData.vib415n6)
                nextState = CombatAI.State.ExtendLow;
              else if (this.status.d523yj8r > this.cornerSpeed && this.aircraftData.hgm65956 > this.targetAircraftData.hgm65956)
                nextState = CombatAI.State.ExtendHigh;
            }
          }
          else if (this.state == CombatAI.State.Extend)
            nextState = previousState;
        }
      }
      this.SetState(nextState);
    }

    /// <summary>
    /// None is the state before the first SetState. Other has no maneuver in SetState and is
    /// replaced by Idle.
    /// </summary>
    public enum State : int
    {
      None = 0,
      Idle = 1,
      GunAttack = 2,
      HeatMissileAttack = 3,
      RadarMissileAttack = 4,
      LongRangeAttack = 5,
      Approach = 6,
      Pursue = 7,
      Dive = 8,
      Climb = 9,
      Turn = 10,
      Extend = 11,
      ExtendLow = 12,
      ExtendHigh = 13,
      RecoverSpeed = 14,
      AvoidGround = 15,
      Other = 16,
    }
  }
}

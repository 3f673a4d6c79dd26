/*
 * Runs one scene's interaction script: a pair of shared flag variables, cheka_granati and
 * pulemet_rabotaet, connect event handlers that act on collection entries by index. The startup
 * routines reset cheka_granati to false, set pulemet_rabotaet to true, start entry 48 moving and
 * keep entry 80 on entry 82 every frame. Using entry 79 while it is grabbed launches it and raises
 * cheka_granati. Entry 79 entering zone 44 or 60 while that flag is up triggers effects at its
 * position. Entry 2 entering zone 81 loads another scene only while pulemet_rabotaet is still
 * true, and the zone-60 handler clears it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Evvavo;
using Evvavo.Core.Behaviours.ConstructorLib;
using Evvavo.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Evvavo.EvvavoStandardLib;

namespace Evvavo
{
    public class LogicOfScene53 : SceneLogic
    {
        /// <summary>
        /// Raised when entry 79 is used while grabbed; read by both zone handlers for entry 79, and
        /// cleared at startup and by the zone-44 handler.
        /// </summary>
        private SceneLogic.LogicVariable cheka_granati;
        /// <summary>
        /// Set true at startup and cleared by the zone-60 handler; while it stays true, entry 2
        /// entering zone 81 loads the next scene.
        /// </summary>
        private SceneLogic.LogicVariable pulemet_rabotaet;
        /// <summary>
        /// Change listener attached in Setup; it yields once and does nothing else.
        /// </summary>
        private System.Collections.IEnumerator OnValueChanged__cheka_granati(object oldValue, object newValue)
        {
            yield return true;
        }
        
        private System.Collections.IEnumerator OnValueChanged__pulemet_rabotaet(object oldValue, object newValue)
        {
            yield return true;
        }
        
        /// <summary>
        /// Handles use of entry 79; nothing happens unless its interaction behaviour reports it as
        /// grabbed.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("|)fY#~Mij0sFL{1p2t[f");
            logger.Log("4@;/P*lCWL=(C:[4mTIw");
            if (VCompare.NotEmpty(Collection.Get(79).GetBehaviour<Evvavo.Core.Behaviours.ConstructorLib.InteractionBehaviour>().IsGrabbed()))
            {
                logger.Log("~!F8!Lzr$Lafoy1nPT6?");
                // Waits for the drop coroutine on entry 2 to finish, so the rotation and force
                // below act only after it has completed.
                yield return StartCoroutine(((dynamic) Collection.Get(2)).ForceDropFromBothHands());
                logger.Log("y_$yp+%cK_.2Y{toG^Eg");
                // Copies entry 2's head rotation onto entry 79, so the local push below follows
                // that facing.
                Collection.Get(79).GetBehaviour<Evvavo.Core.Behaviours.ConstructorLib.RotateBehaviour>().SetRotation(((dynamic) Collection.Get(2)).HeadRotation);
                logger.Log("Cs-13|/bsY_@78*o-{m+");
                // Pushes with magnitude 20 along (0,1,2) in entry 79's own frame, which the line
                // above has just turned.
                Collection.Get(79).GetBehaviour<Evvavo.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().ApplyForceInDirectionRelativeTo(20, DynamicCast.ConvertToVector3(0, 1, 2), Evvavo.Core.Behaviours.ConstructorLib.PhysicsBehaviour.Relativeness.Self);
                logger.Log("L:Fe)HA5^[PX]tYv9/_i");
                cheka_granati.Value = true;
            }
            BlocklyLogger.ExitScope(logger);
        }
        
        /// <summary>
        /// Registered on zone 44; shares its condition with the zone-60 handler but returns entry
        /// 79 to entry 46 instead of changing scene state.
        /// </summary>
        private System.Collections.IEnumerator Zone_0_ObjectEnteredHandler1(Wrapper zoneTarget, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("ajQrdq.[2GA#k@9#9*?}");
            logger.Log("_e!!Lkixx[i0~@xWKVS!");
            // Both parts must hold: the entering object is entry 79 and cheka_granati is true.
            if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(79))) && VCompare.NotEmpty(VCompare.Equals(cheka_granati.Value, true))))
            {
                logger.Log("WM`5/?pwCs.IUjE)dgA|");
                Collection.Get(45).GetBehaviour<Evvavo.Core.Behaviours.ConstructorLib.MotionBehaviour>().TeleportTo(Collection.Get(79));
                logger.Log("M[hWYG}v2hPXlG~LJQWi");
                Collection.Get(79).Deactivate();
                logger.Log("fs1n[j,}J{cXb+pmIwb7");
                ((dynamic) Collection.Get(45)).Play();
                logger.Log("`7|N(M8:Kdl+|3%zyXzb");
                // Cleared before the wait, so a second entry of 79 during the coming second fails
                // the condition above.
                cheka_granati.Value = false;
                logger.Log("jdsnq4@Ms;CyH:Jv;*?{");
                // Real-time wait of 1 second, which Unity does not scale by the time scale.
                yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                logger.Log("*HWOV#8T#a3kdU(;8;$7");
                // Forces are stopped before teleporting, so the reactivated entry 79 does not
                // carry the earlier push.
                Collection.Get(79).GetBehaviour<Evvavo.Core.Behaviours.ConstructorLib.PhysicsBehaviour>().StopAnyForce();
                logger.Log("upQ@5L:N*wW%yA+8?9zc");
                Collection.Get(79).GetBehaviour<Evvavo.Core.Behaviours.ConstructorLib.MotionBehaviour>().TeleportTo(Collection.Get(46));
                logger.Log("WC.QY.U@v2BHCR#ih.mf");
                Collection.Get(79).Activate();
            }
            BlocklyLogger.ExitScope(logger);
        }
        
        /// <summary>
        /// Registered on zone 60. It runs the same effect at entry 79, then stops entry 48 and the
        /// routines of entries 59 and 152, swaps which entries are active, and clears
        /// pulemet_rabotaet.
        /// </summary>
        private System.Collections.IEnumerator Zone_0_ObjectEnteredHandler2(Wrapper zoneTarget, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("LN@,}$Y2(~236D.#HRo*");
            logger.Log("Z:E9hxH$CqTIli;k^W2g");
            if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(79))) && VCompare.NotEmpty(VCompare.Equals(cheka_granati.Value, true))))
            {
                logger.Log("PnM!44rOe~`HAIWWFf+[");
                Collection.Get(45).GetBehaviour<Evvavo.Core.Behaviours.ConstructorLib.MotionBehaviour>().TeleportTo(Collection.Get(79));
                logger.Log("rTk[iZ`cjL67{hZ,f,k^");
                Collection.Get(79).Deactivate();
                logger.Log("!^4)m/#evz+`AG0|}r})");
                ((dynamic) Collection.Get(45)).Play();
                logger.Log("D7E,MAG}{cnP.Uv/JoX{");
                // Stops the Z-axis motion that startupCoroutine0 started on entry 48.
                Collection.Get(48).GetBehaviour<Evvavo.Core.Behaviours.ConstructorLib.MotionBehaviour>().StopAnyMovement();
                logger.Log("q4bHa^=0foE:tg:5.ugO");
                // Each StopCoroutine result is awaited, so the activation changes below wait until
                // entry 59's routine returns.
                yield return StartCoroutine(((dynamic) Collection.Get(59)).StopCoroutine());
                logger.Log("WB{GJ(^S}tzsD]x$9%BS");
                Collection.Get(49).Deactivate();
                logger.Log("aRMeL8kfvT9#D2lOaM*h");
                Collection.Get(52).Deactivate();
                logger.Log("@E/8o+hTGTZ%U1$I%/}/");
                Collection.Get(54).Activate();
                logger.Log("(I).P}JS.7T6xL?;gqRP");
                Collection.Get(50).Activate();
                logger.Log(".61YI/~#,d*^1F$~Z^23");
                Collection.Get(62).Activate();
                logger.Log("sYpb9*UnJW}*+Yi-B(GC");
                Collection.Get(63).Activate();
                logger.Log("#SW~%dJWH,4^A}Xr%4R)");
                // Once cleared, the zone-81 handler no longer loads the next scene.
                pulemet_rabotaet.Value = false;
                logger.Log("I=d@.8(DEn]X(eeNU/Xt");
                // Deactivates entry 80, which startupCoroutine1 still teleports to entry 82 every
                // frame.
                Collection.Get(80).Deactivate();
                logger.Log("Qr{aK74!p.`Kt,X4j,C`");
                yield return StartCoroutine(((dynamic) Collection.Get(152)).StopCoroutine());
            }
            BlocklyLogger.ExitScope(logger);
        }
        
        /// <summary>
        /// Registered on zone 81; reacts only to entry 2 while pulemet_rabotaet is true.
        /// </summary>
        private System.Collections.IEnumerator Zone_0_ObjectEnteredHandler3(Wrapper zoneTarget, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("+gyzc.Fu6ARggm9Tcf*s");
            logger.Log("2r:W;q2|cjo0(-8/%6K[");
            if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(2))) && VCompare.NotEmpty(VCompare.Equals(pulemet_rabotaet.Value, true))))
            {
                logger.Log("Y+8{CG?!=;uG}a_4Gpfb");
                // Waits one frame before loading the scene given by the fixed identifier.
                yield return null;
                Scene.Load("38e13c07-3306-4844-870e-105b11e708db");
            }
            BlocklyLogger.ExitScope(logger);
        }
        
        /// <summary>
        /// Runs two startup routines and yields true only after both report completion through the
        /// shared counter.
        /// </summary>
        protected override IEnumerator PrepareScene()
        {
            // Counts started but unfinished startup routines; each routine decrements it once.
            int runningCoroutinesCounter = 0;

            IEnumerator StartupCoroutine11()
            {
                IBlocklyLogger logger = BlocklyLogger.EnterScope("rKeR!gYif=~F,1?!?$fg");
                logger.Log("WF%Y98YFVad)KwB{p+I;");
                logger.Log("xXJO7o6IN;xRwwfB@sY?");
                cheka_granati.Value = false;
                logger.Log("[zHN={A(_}mY@cNP[z$V");
                ((dynamic) Collection.Get(2)).IsTeleportationAllowed = DynamicValueDictionary.Get("Evvavo.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Prohibited");
                BlocklyLogger.ExitScope(logger);
                --runningCoroutinesCounter;
                yield return null;
            }

            IEnumerator StartupCoroutine12()
            {
                IBlocklyLogger logger = BlocklyLogger.EnterScope("u_0EIev,PIf2W~b?oPQi");
                logger.Log("uxl^M._/Xad%:rr$?AS/");
                logger.Log("Fo6oSCYq![t{l]JA0UJt");
                pulemet_rabotaet.Value = true;
                BlocklyLogger.ExitScope(logger);
                --runningCoroutinesCounter;
                yield return null;
            }

            // The increment must come before StartCoroutine, because Unity runs the routine to its
            // first yield inside that call. The decrement happens there, so the counter goes 1, 0,
            // 1, 0.
            ++runningCoroutinesCounter;
            StartCoroutine(StartupCoroutine11());
            ++runningCoroutinesCounter;
            StartCoroutine(StartupCoroutine12());
            // With both routines already done, the counter is 0 and this loop exits at once; it
            // waits frame by frame only if a routine yields before decrementing.
            while (runningCoroutinesCounter > 0)
            {
                yield return null;
            }
            yield return true;
        }
        
        protected override void OnPlatformModeChangedToVr()
        {
        }
        
        protected override void OnPlatformModeChangedToDesktop()
        {
        }
        
        /// <summary>
        /// Attaches both change listeners and starts the two startup routines.
        /// </summary>
        protected override void Setup()
        {
            cheka_granati.ValueChanged += OnValueChanged__cheka_granati;
            pulemet_rabotaet.ValueChanged += OnValueChanged__pulemet_rabotaet;
            StartCoroutine(startupCoroutine0());
            StartCoroutine(startupCoroutine1());
        }
        
        /// <summary>
        /// Binds handlers to events by method name, so each string here must match a method name in
        /// this class.
        /// </summary>
        protected override void Events()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("P[o5sV1.qo/{[vZ.[FOB");
            logger.Log("+b*[0[D;w6WPucC/rkY+");
            // Entry 79's use event goes to OnObjectUsedHandler1.
            LogicUtils.AddEventHandler(this, Collection.Get(79).GetBehaviour<Evvavo.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
            logger.Log("1|9s[_A`/3NiWOE1u?r@");
            // Zones 44, 60 and 81 each raise the same event name but get different handlers.
            LogicUtils.AddEventHandler(this, Collection.Get(44), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler1");
            logger.Log("Hg`NgxiMB$iKbCCKeE:V");
            LogicUtils.AddEventHandler(this, Collection.Get(60), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler2");
            logger.Log("TjqEm-vx9TeSwHDeOsO8");
            LogicUtils.AddEventHandler(this, Collection.Get(81), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler3");
            BlocklyLogger.ExitScope(logger);
        }
        
        private IEnumerator startupCoroutine0()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("32nl$$tkIoX)50Lc[VcC");
            logger.Log("FlQ{!wl{duiRM|n.$J?C");
            // Starts entry 48 moving along Z with speed 1; this routine then ends, while the
            // motion continues until the zone-60 handler stops it.
            Collection.Get(48).GetBehaviour<Evvavo.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveByAxisWithSpeed(Evvavo.Core.Behaviours.ConstructorLib.MotionBehaviour.Axis.Z, 1);
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        
        /// <summary>
        /// Keeps entry 80 at entry 82's position.
        /// </summary>
        private IEnumerator startupCoroutine1()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("_]{3[^v}l0j1~O}G4r4l");
            logger.Log("qsYCEIU!Ou}|Wz!K/:7M");
            // The loop never exits, so the routine lasts until Unity stops it, teleporting entry
            // 80 once per frame.
            while (true)
            {
                logger.Log("j~}qZEI.NU+$t9,(6Ue|");
                Collection.Get(80).GetBehaviour<Evvavo.Core.Behaviours.ConstructorLib.MotionBehaviour>().TeleportTo(Collection.Get(82));
                yield return null;
            }
        }
        
    }
}

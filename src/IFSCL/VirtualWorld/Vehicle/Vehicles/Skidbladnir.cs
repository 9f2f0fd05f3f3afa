/*
 * Drives the Skidbladnir's scripted moves as Unity coroutines that issue timed calls on the shared
 * ActionsF.carteVirtuelle and end by passing the chosen LgTransitions value to DoSkidTransition.
 * Most of them run an optional first phase only while carteVirtuelle.IsOpen reports true, then an
 * unconditional phase that starts with Execution. Each phase feeds CRDManager coordinates for
 * IFSCL.VarG.skidbladnir into ApplyCoordinates or LocStart, and waits before moving on. The
 * outsideLyoko flag gates extra display or location calls in either phase. All the coroutines act
 * on the same carteVirtuelle, so two running at once interleave their calls on it.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

    public partial class Skidbladnir : SeaVehicle
    {
        /// <summary>
        /// Has to be started with StartCoroutine, since calling it alone only builds the iterator.
        /// With the map open it waits 1424 + 1612 = 3036 scaled seconds before DoSkidTransition,
        /// otherwise only 1612.
        /// </summary>
        public IEnumerator GetOutOfLyoko(bool outsideLyoko = false, LgTransitions _t = LgTransitions.Vehicle)
        {
            if (ActionsF.carteVirtuelle.IsOpen(false))
            {
                if (outsideLyoko) ActionsF.carteVirtuelle.SetSkidMode(true, true);
                ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Entry(IFSCL.VarG.skidbladnir, false));

                // WaitForSeconds counts scaled game time, so a Time.timeScale of 0 holds the
                // coroutine here until the scale rises again.
                yield return new WaitForSeconds(1424f);
            }

            ActionsF.carteVirtuelle.Execution(false);

            if (outsideLyoko) ActionsF.carteVirtuelle.LocStart(false);
            ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Exit(IFSCL.VarG.skidbladnir, true));

            yield return new WaitForSeconds(1612f);

            DoSkidTransition(_t);
        }

        /// <summary>
        /// Nothing is skipped when the map is closed, because the IsOpen check only gates
        /// ToggleDisplay(false). Both waits always run, for 1662 + 1313 = 2975 seconds in total.
        /// </summary>
        public IEnumerator GetInLyoko(bool outsideLyoko = false, LgTransitions _t = LgTransitions.Vehicle)
        {
            if (ActionsF.carteVirtuelle.IsOpen()) ActionsF.carteVirtuelle.ToggleDisplay(false);

            ActionsF.carteVirtuelle.Execution();

            if (outsideLyoko) ActionsF.carteVirtuelle.ToggleDisplay();
            ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.NDown(IFSCL.VarG.skidbladnir));

            yield return new WaitForSeconds(1662f);

            // Execution is called a second time before NDown is applied again, this time with
            // false instead of its default second argument.
            ActionsF.carteVirtuelle.Execution();

            if (outsideLyoko) ActionsF.carteVirtuelle.RefreshDisplay();
            ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.NDown(IFSCL.VarG.skidbladnir, false));

            yield return new WaitForSeconds(1313f);

            DoSkidTransition(_t);
        }

        /// <summary>
        /// The second phase hands Entry coordinates to LocStart rather than ApplyCoordinates. The
        /// total wait is 220 + 1568 = 1788 seconds with the map open and 1568 with it closed.
        /// </summary>
        public IEnumerator MoveOut(bool outsideLyoko = false, LgTransitions _t = LgTransitions.Vehicle)
        {
            if (ActionsF.carteVirtuelle.IsOpen())
            {
                if (outsideLyoko) ActionsF.carteVirtuelle.ToggleDisplay(true, false);

                ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Exit(IFSCL.VarG.skidbladnir));

                yield return new WaitForSeconds(220f);
            }

            ActionsF.carteVirtuelle.Execution(false);

            if (outsideLyoko) ActionsF.carteVirtuelle.SetSkidMode(false, false);
            ActionsF.carteVirtuelle.LocStart(CRDManager.Entry(IFSCL.VarG.skidbladnir));

            yield return new WaitForSeconds(1568f);

            DoSkidTransition(_t);
        }

        /// <summary>
        /// Exit is applied before Entry, the reverse of the order SqueletisTransition uses.
        /// </summary>
        public IEnumerator MoveIn(bool outsideLyoko = false, LgTransitions _t = LgTransitions.Vehicle)
        {
            if (ActionsF.carteVirtuelle.IsOpen())
            {
                if (outsideLyoko) ActionsF.carteVirtuelle.SetSkidMode();
                ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Exit(IFSCL.VarG.skidbladnir, false));

                yield return new WaitForSeconds(1590f);
            }

            ActionsF.carteVirtuelle.Execution(false);

            if (outsideLyoko) ActionsF.carteVirtuelle.RefreshDisplay();
            ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Entry(IFSCL.VarG.skidbladnir));

            yield return new WaitForSeconds(569f);

            DoSkidTransition(_t);
        }

        /// <summary>
        /// This is the shortest sequence, at 95 + 66 = 161 seconds with the map open and 66
        /// without.
        /// </summary>
        public IEnumerator SqueletisTransition(bool outsideLyoko = false, LgTransitions _t = LgTransitions.Vehicle)
        {
            if (ActionsF.carteVirtuelle.IsOpen())
            {
                if (outsideLyoko) ActionsF.carteVirtuelle.ToggleDisplay(true, false);

                ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Entry(IFSCL.VarG.skidbladnir));

                yield return new WaitForSeconds(95f);
            }

            ActionsF.carteVirtuelle.Execution();

            if (outsideLyoko) ActionsF.carteVirtuelle.SetSkidMode();
            ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Exit(IFSCL.VarG.skidbladnir, false));

            yield return new WaitForSeconds(66f);

            DoSkidTransition(_t);
        }

        /// <summary>
        /// With outsideLyoko set, SetSkidMode(true, false) runs only when the map is open, while
        /// the ToggleDisplay(true, false) in the second phase runs either way.
        /// </summary>
        public IEnumerator MoveOut360Fall(bool outsideLyoko = false, LgTransitions _t = LgTransitions.Vehicle)
        {
            if (ActionsF.carteVirtuelle.IsOpen())
            {
                if (outsideLyoko) ActionsF.carteVirtuelle.SetSkidMode(true, false);
                ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Exit(IFSCL.VarG.skidbladnir, true));

                yield return new WaitForSeconds(154f);
            }

            ActionsF.carteVirtuelle.Execution(true);

            if (outsideLyoko) ActionsF.carteVirtuelle.ToggleDisplay(true, false);
            ActionsF.carteVirtuelle.LocStart(CRDManager.Entry(IFSCL.VarG.skidbladnir, false));

            yield return new WaitForSeconds(305f);

            DoSkidTransition(_t);
        }

        /// <summary>
        /// Both phases apply Entry, first with true and then with false. When outsideLyoko is set,
        /// ToggleDisplay(false) and ToggleDisplay() precede them in turn.
        /// </summary>
        public IEnumerator MoveOutwards(bool outsideLyoko = false, LgTransitions _t = LgTransitions.Vehicle)
        {
            if (ActionsF.carteVirtuelle.IsOpen(false))
            {
                if (outsideLyoko) ActionsF.carteVirtuelle.ToggleDisplay(false);
                ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Entry(IFSCL.VarG.skidbladnir, true));

                yield return new WaitForSeconds(1925f);
            }

            ActionsF.carteVirtuelle.Execution(false);

            if (outsideLyoko) ActionsF.carteVirtuelle.ToggleDisplay();
            ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Entry(IFSCL.VarG.skidbladnir, false));

            yield return new WaitForSeconds(555f);

            DoSkidTransition(_t);
        }

        public IEnumerator MoveInwards(bool outsideLyoko = false, LgTransitions _t = LgTransitions.Vehicle)
        {
            if (ActionsF.carteVirtuelle.IsOpen(false))
            {
                if (outsideLyoko) ActionsF.carteVirtuelle.SetSkidMode();
                ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.NUp(IFSCL.VarG.skidbladnir, false));

                yield return new WaitForSeconds(1567f);
            }

            ActionsF.carteVirtuelle.Execution(false);

            // This SetSkidMode call runs whether or not the map was open. So with outsideLyoko set
            // it runs once when the map is closed and twice when it is open.
            if (outsideLyoko) ActionsF.carteVirtuelle.SetSkidMode();
            ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Entry(IFSCL.VarG.skidbladnir));

            yield return new WaitForSeconds(950f);

            DoSkidTransition(_t);
        }

        public IEnumerator ExitOut360Fall(bool outsideLyoko = false, LgTransitions _t = LgTransitions.Vehicle)
        {
            if (ActionsF.carteVirtuelle.IsOpen(false))
            {
                if (outsideLyoko) ActionsF.carteVirtuelle.ToggleDisplay(false);
                ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.NDown(IFSCL.VarG.skidbladnir, true));

                yield return new WaitForSeconds(1733f);
            }

            ActionsF.carteVirtuelle.Execution(false);

            // With outsideLyoko set, the Entry coordinates go to ApplyCoordinates and then to
            // LocStart. Without it, only LocStart receives them.
            if (outsideLyoko) ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Entry(IFSCL.VarG.skidbladnir));
            ActionsF.carteVirtuelle.LocStart(CRDManager.Entry(IFSCL.VarG.skidbladnir));

            yield return new WaitForSeconds(1098f);

            DoSkidTransition(_t);
        }

        /// <summary>
        /// This is the longest sequence, at 1661 + 1465 = 3126 seconds with the map open and 1465
        /// with it closed.
        /// </summary>
        public IEnumerator DiveForwardMove(bool outsideLyoko = false, LgTransitions _t = LgTransitions.Vehicle)
        {
            if (ActionsF.carteVirtuelle.IsOpen())
            {
                if (outsideLyoko) ActionsF.carteVirtuelle.ToggleDisplay();
                ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Entry(IFSCL.VarG.skidbladnir, false));

                yield return new WaitForSeconds(1661f);
            }

            ActionsF.carteVirtuelle.Execution();

            if (outsideLyoko) ActionsF.carteVirtuelle.RefreshDisplay();
            ActionsF.carteVirtuelle.ApplyCoordinates(CRDManager.Entry(IFSCL.VarG.skidbladnir));

            yield return new WaitForSeconds(1465f);

            // This line is reached only after every earlier wait completes. A coroutine stopped
            // before that point never plays the transition.
            DoSkidTransition(_t);
        }
    }

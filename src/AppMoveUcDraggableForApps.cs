/*
 * Animates one control across a WPF Canvas by changing its Canvas.Left and Canvas.Top a little on
 * each tick of a loop. Run sleeps for Delay milliseconds, then picks a step method from the
 * MoveMethod string and runs it on the control's dispatcher with Dispatcher.Invoke, so every
 * Canvas change happens on the control's own thread. The step methods keep counters and direction
 * strings in instance fields, so each pattern carries on from where the previous tick left it.
 * DraggableToMove must be set before Run is called, and Run blocks the thread that calls it until
 * StopMoving becomes true.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ChristmasScratchpadStory
{
    public class AppMoveUcDraggableForApps
    {
        /// <summary>
        /// Each delegate wraps one step method so that Dispatcher.Invoke can call it with the
        /// control as its single argument.
        /// </summary>
        public delegate void MoveImageUserPathCallBack(ucDraggableForApps controlToMove);
        public delegate void MoveImageCallBack(ucDraggableForApps controlToMove);
        public delegate void MoveImageBouncingCallBack(ucDraggableForApps controlToMove);
        public delegate void MoveImageBouncingUpDownCallBack(ucDraggableForApps controlToMove);
        public delegate void MoveImageCircleCallBack(ucDraggableForApps controlToMove);
        public delegate void MoveImageUpDownStayCallBack(ucDraggableForApps controlToMove);

        /// <summary>
        /// Right-hand boundary for horizontal wrap-around. It stays 100 until ParentWindowWidth is
        /// set.
        /// </summary>
        private int parentWindowWidth;
        private int parentWindowHeight;
        /// <summary>
        /// Milliseconds slept before each step. At 10 ms and 2 units per step, horizontal motion
        /// reaches at most about 200 units per second, and is slower once dispatcher time is added.
        /// </summary>
        private int delay;
        private ucDraggableForApps draggableToMove;
        /// <summary>
        /// Run reads this only at the start of each iteration, so a change takes effect after the
        /// current sleep and step finish.
        /// </summary>
        private bool stopMoving;
        /// <summary>
        /// Compared by exact, case-sensitive match. Any value outside the six handled strings makes
        /// each tick sleep and do nothing.
        /// </summary>
        private string moveMethod;

        /// <summary>
        /// Counts the ticks in the current half of the bounce and starts at 0. The direction flips
        /// when this reaches 10.
        /// </summary>
        private int bouncingYIndex;
        private string bouncingYIndexDirection;
        /// <summary>
        /// This field is not set in the constructor, so on the very first tick there is no vertical
        /// move; the tick then sets the direction to "up".
        /// </summary>
        private int bouncingUpDownYIndex;
        private string bouncingUpDownYIndexDirection;
        /// <summary>
        /// Expected to be "right" or "left". Any other value stops horizontal motion in the
        /// straight and bouncing modes and freezes the angle in circle mode.
        /// </summary>
        private string generalDirection;

        private int upDownIndex;
        private string upDownIndexDirection;

        /// <summary>
        /// Radians. The circle step keeps this in the range 0 to 2π.
        /// </summary>
        private double angleForCircleMovement;
        /// <summary>
        /// With the default centre (300, 300) and radius 150, the path spans 150 to 450 on both
        /// axes.
        /// </summary>
        private int circleX;
        private int circleY;
        private int circleRadius;

        public AppMoveUcDraggableForApps()
        {
            stopMoving = false;
            moveMethod = "straight";
            parentWindowWidth = 100;
            parentWindowHeight = 100;
            bouncingYIndexDirection = "up";
            generalDirection = "right";

            upDownIndex = 0;
            upDownIndexDirection = "down";

            angleForCircleMovement = 0.0;
            circleX = 300;
            circleY = 300;
            circleRadius = 150;

            delay = 10;
        }

        public void Run()
        {
            while (stopMoving == false)
            {
                // The sleep comes before the first step, so nothing moves until one Delay has
                // passed after Run starts.
                System.Threading.Thread.Sleep(delay);
                if (moveMethod.Equals("userpath"))
                {
                    // Dispatcher.Invoke is synchronous. The loop waits for the step to finish, so
                    // steps from this loop never overlap.
                    draggableToMove.Dispatcher.Invoke(new MoveImageUserPathCallBack(MoveImageUserPath), new object[] { draggableToMove });
                }
                else if (moveMethod.Equals("straight"))
                {
                    draggableToMove.Dispatcher.Invoke(new MoveImageCallBack(MoveImageFunction), new object[] { draggableToMove });
                }
                else if (moveMethod.Equals("bouncing"))
                {
                    draggableToMove.Dispatcher.Invoke(new MoveImageBouncingCallBack(MoveImageFunctionBouncing), new object[] { draggableToMove });
                }
                else if (moveMethod.Equals("bouncingupdown"))
                {
                    draggableToMove.Dispatcher.Invoke(new MoveImageBouncingUpDownCallBack(MoveImageFunctionBouncingUpDown), new object[] { draggableToMove });
                }
                else if (moveMethod.Equals("circle"))
                {
                    draggableToMove.Dispatcher.Invoke(new MoveImageCircleCallBack(MoveImageFunctionCircle), new object[] { draggableToMove });
                }
                else if (moveMethod.Equals("updownstay"))
                {
                    draggableToMove.Dispatcher.Invoke(new MoveImageUpDownStayCallBack(MoveImageUpDownStay), new object[] { draggableToMove });
                }
            }
        }

        /// <summary>
        /// Keeps the companion coordinates control 25 units above the moved control's top-left
        /// corner. While that control is not Visible it keeps its old position.
        /// </summary>
        public void UpdateCoordinatesImageControlPosition(ucDraggableForApps controlToMove)
        {
            if (controlToMove.CoordinatesImageControl.Visibility == Visibility.Visible)
            {
                Canvas.SetLeft(controlToMove.CoordinatesImageControl, Canvas.GetLeft(controlToMove));
                Canvas.SetTop(controlToMove.CoordinatesImageControl, Canvas.GetTop(controlToMove) - 25.0);
            }
        }

        /// <summary>
        /// Moves 2 units per tick and then wraps. With width 800 and direction right, Left goes
        /// from 799 to 801, which is over 800, so Left becomes 0. With direction left, Left goes
        /// from 1 to -1, which is at most 0, so Left becomes 800.
        /// </summary>
        public void MoveImageFunction(ucDraggableForApps controlToMove)
        {
            if (generalDirection.Equals("right"))
            {
                Canvas.SetLeft(controlToMove, Canvas.GetLeft(controlToMove) + 2.0);
            }
            else if (generalDirection.Equals("left"))
            {
                Canvas.SetLeft(controlToMove, Canvas.GetLeft(controlToMove) - 2.0);
            }
            controlToMove.InvalidateVisual();

            // The wrap check runs after the move in the same dispatcher call, so the out-of-range
            // position is never shown.
            if (generalDirection.Equals("right"))
            {
                if (Canvas.GetLeft(controlToMove) > parentWindowWidth)
                {
                    Canvas.SetLeft(controlToMove, 0);
                }
            }
            else if (generalDirection.Equals("left"))
            {
                if (Canvas.GetLeft(controlToMove) <= 0)
                {
                    Canvas.SetLeft(controlToMove, parentWindowWidth);
                }
            }

            // Uses the field rather than the parameter. They are the same object when the call
            // comes from Run.
            UpdateCoordinatesImageControlPosition(draggableToMove);
        }

        /// <summary>
        /// Combines the straight horizontal step with a vertical zigzag of 1 unit per tick. The
        /// control goes up for 10 ticks and down for 10, so over each 20-tick cycle there is no net
        /// vertical drift.
        /// </summary>
        public void MoveImageFunctionBouncing(ucDraggableForApps controlToMove)
        {
            if (generalDirection.Equals("right"))
            {
                Canvas.SetLeft(controlToMove, Canvas.GetLeft(controlToMove) + 2.0);
            }
            else if (generalDirection.Equals("left"))
            {
                Canvas.SetLeft(controlToMove, Canvas.GetLeft(controlToMove) - 2.0);
            }

            bouncingYIndex++;
            if (bouncingYIndexDirection == "up")
            {
                Canvas.SetTop(controlToMove, Canvas.GetTop(controlToMove) - 1);
            }
            else if (bouncingYIndexDirection == "down")
            {
                Canvas.SetTop(controlToMove, Canvas.GetTop(controlToMove) + 1);
            }
            if (bouncingYIndex >= 10)
            {
                if (bouncingYIndexDirection == "up")
                {
                    bouncingYIndexDirection = "down";
                }
                else if (bouncingYIndexDirection == "down")
                {
                    bouncingYIndexDirection = "up";
                }
                bouncingYIndex = 0;
            }
            controlToMove.InvalidateVisual();

            if (generalDirection.Equals("right"))
            {
                if (Canvas.GetLeft(controlToMove) > parentWindowWidth)
                {
                    Canvas.SetLeft(controlToMove, 0);
                }
            }
            else if (generalDirection.Equals("left"))
            {
                if (Canvas.GetLeft(controlToMove) <= 0)
                {
                    Canvas.SetLeft(controlToMove, parentWindowWidth);
                }
            }

            UpdateCoordinatesImageControlPosition(draggableToMove);
        }

        /// <summary>
        /// Runs a 40-tick vertical cycle. In steady state it rises 10 units, falls 20 and rises 10,
        /// so it swings 10 units above and below its start. On the first cycle it rises only 9,
        /// because the first tick has no direction yet.
        /// </summary>
        public void MoveImageFunctionBouncingUpDown(ucDraggableForApps controlToMove)
        {
            if (generalDirection.Equals("right"))
            {
                Canvas.SetLeft(controlToMove, Canvas.GetLeft(controlToMove) + 2.0);
            }
            else if (generalDirection.Equals("left"))
            {
                Canvas.SetLeft(controlToMove, Canvas.GetLeft(controlToMove) - 2.0);
            }

            bouncingUpDownYIndex++;
            if (bouncingUpDownYIndexDirection == "up")
            {
                Canvas.SetTop(controlToMove, Canvas.GetTop(controlToMove) - 1);
            }
            else if (bouncingUpDownYIndexDirection == "down")
            {
                Canvas.SetTop(controlToMove, Canvas.GetTop(controlToMove) + 1);
            }
            else if (bouncingUpDownYIndexDirection == "downbottom")
            {
                Canvas.SetTop(controlToMove, Canvas.GetTop(controlToMove) + 1);
            }
            else if (bouncingUpDownYIndexDirection == "upbottom")
            {
                Canvas.SetTop(controlToMove, Canvas.GetTop(controlToMove) - 1);
            }

            // The direction for the next tick is chosen after this tick's move, from the counter.
            // For example, at count 10 the ticks from 11 onward move down, and at count 40 the
            // counter is reset so the next tick counts 1 and moves up.
            if (bouncingUpDownYIndex < 10)
            {
                bouncingUpDownYIndexDirection = "up";
            }
            if (bouncingUpDownYIndex == 10)
            {
                bouncingUpDownYIndexDirection = "down";
            }
            if (bouncingUpDownYIndex == 20)
            {
                bouncingUpDownYIndexDirection = "downbottom";
            }
            if (bouncingUpDownYIndex == 30)
            {
                bouncingUpDownYIndexDirection = "upbottom";
            }
            if (bouncingUpDownYIndex == 40)
            {
                bouncingUpDownYIndexDirection = "up";
                bouncingUpDownYIndex = 0;
            }
            controlToMove.InvalidateVisual();

            if (generalDirection.Equals("right"))
            {
                if (Canvas.GetLeft(controlToMove) > parentWindowWidth)
                {
                    Canvas.SetLeft(controlToMove, 0);
                }
            }
            else if (generalDirection.Equals("left"))
            {
                if (Canvas.GetLeft(controlToMove) <= 0)
                {
                    Canvas.SetLeft(controlToMove, parentWindowWidth);
                }
            }

            UpdateCoordinatesImageControlPosition(draggableToMove);
        }

        /// <summary>
        /// Places the control at an absolute point on the circle and ignores its current position.
        /// A step of 0.01 rad gives about 628 ticks per revolution. Canvas Y grows downward, so
        /// with "right" (angle increasing) the motion is clockwise on screen: angle 0 is (450, 300)
        /// and π/2 is (300, 450).
        /// </summary>
        public void MoveImageFunctionCircle(ucDraggableForApps controlToMove)
        {
            if (generalDirection == "left")
            {
                angleForCircleMovement -= 0.01;
            }
            else if (generalDirection == "right")
            {
                angleForCircleMovement += 0.01;
            }

            // This brings an angle set from outside back toward range. For example, 20 minus 2π is
            // 13.717, and the modulo below turns that into 1.150.
            if (angleForCircleMovement > 2 * Math.PI)
            {
                angleForCircleMovement -= 2 * Math.PI;
            }
            else if (angleForCircleMovement < 0.0)
            {
                angleForCircleMovement += 2 * Math.PI;
            }

            angleForCircleMovement = angleForCircleMovement % (2 * Math.PI);

            System.Drawing.Point currentCircleMiddlePoint = new System.Drawing.Point(circleX, circleY);
            System.Drawing.Point pointOnCircle = new System.Drawing.Point(0, 0);
            // Math.Round followed by the int cast snaps positions to whole units. For example,
            // 150·sin(0.01) = 1.49999, which becomes 1.
            pointOnCircle.Y = currentCircleMiddlePoint.Y + (int)(Math.Round(circleRadius * Math.Sin(angleForCircleMovement)));
            pointOnCircle.X = currentCircleMiddlePoint.X + (int)(Math.Round(circleRadius * Math.Cos(angleForCircleMovement)));

            Canvas.SetLeft(controlToMove, (double)pointOnCircle.X);
            Canvas.SetTop(controlToMove, (double)pointOnCircle.Y);

            UpdateCoordinatesImageControlPosition(draggableToMove);
        }

        /// <summary>
        /// Moves the control vertically only, 2 units per tick, and flips direction every 100
        /// ticks. The first downward leg has 99 moves, because the counter starts at 0 and the flip
        /// happens on the 100th tick. Each leg after that has 100 moves.
        /// </summary>
        public void MoveImageUpDownStay(ucDraggableForApps controlToMove)
        {
            upDownIndex++;
            if (upDownIndex >= 100)
            {
                upDownIndex = 0;

                if (upDownIndexDirection == "up")
                {
                    upDownIndexDirection = "down";
                }
                else if (upDownIndexDirection == "down")
                {
                    upDownIndexDirection = "up";
                }
            }

            if (upDownIndexDirection == "down")
            {
                Canvas.SetTop(controlToMove, Canvas.GetTop(controlToMove) + 2);
            }
            else if (upDownIndexDirection == "up")
            {
                Canvas.SetTop(controlToMove, Canvas.GetTop(controlToMove) - 2);
            }
        }

        /// <summary>
        /// Applies the next entry that the control returns: Property1 as the position, Property2 as
        /// the size and Property3 as the angle. The casts throw InvalidCastException if the stored
        /// types differ. A null result leaves the control unchanged for this tick.
        /// </summary>
        public void MoveImageUserPath(ucDraggableForApps controlToMove)
        {
            AppGeneralObject currentPointSizeAngle = controlToMove.GetNextPointSizeAngleOnPath();
            if (currentPointSizeAngle != null)
            {
                Point nextPoint = (Point)currentPointSizeAngle.Property1;
                Canvas.SetLeft(controlToMove, nextPoint.X);
                Canvas.SetTop(controlToMove, nextPoint.Y);
                // The copy is moved to the same point but is not resized or rotated.
                if (controlToMove.CopyControl != null)
                {
                    Canvas.SetLeft(controlToMove.CopyControl, nextPoint.X);
                    Canvas.SetTop(controlToMove.CopyControl, nextPoint.Y);
                }

                Size nextSize = (Size)currentPointSizeAngle.Property2;
                controlToMove.Width = nextSize.Width;
                controlToMove.Height = nextSize.Height;

                // Width, Height and Angle are all assigned before the two update calls run.
                controlToMove.Angle = (Double)currentPointSizeAngle.Property3;
                controlToMove.UpdateRotateTransform();
                controlToMove.UpdateImageRotationBasedOnAngle();
            }
            return;
        }

        public ucDraggableForApps DraggableToMove
        {
            get { return draggableToMove; }
            set { draggableToMove = value; }
        }

        /// <summary>
        /// Setting this to true ends Run after the current iteration. Setting it back to false does
        /// not restart a loop that has already ended.
        /// </summary>
        public bool StopMoving
        {
            get { return stopMoving; }
            set { stopMoving = value; }
        }

        /// <summary>
        /// Can be changed while Run is looping, and the new mode starts on the next tick. Each
        /// pattern's counters keep their values across switches.
        /// </summary>
        public string MoveMethod
        {
            get { return moveMethod; }
            set { moveMethod = value; }
        }

        public int ParentWindowWidth
        {
            get { return parentWindowWidth; }
            set { parentWindowWidth = value; }
        }

        public int ParentWindowHeight
        {
            get { return parentWindowHeight; }
            set { parentWindowHeight = value; }
        }

        public string GeneralDirection
        {
            get { return generalDirection; }
            set { generalDirection = value; }
        }

        /// <summary>
        /// Setting this moves the control to the matching point on the next circle tick.
        /// </summary>
        public double AngleForCircleMovement
        {
            get { return angleForCircleMovement; }
            set { angleForCircleMovement = value; }
        }

        public int CircleX
        {
            get { return circleX; }
            set { circleX = value; }
        }

        public int CircleY
        {
            get { return circleY; }
            set { circleY = value; }
        }

        public int CircleRadius
        {
            get { return circleRadius; }
            set { circleRadius = value; }
        }

        /// <summary>
        /// Only "up" and "down" alternate. Any other value stops vertical motion in the up-down
        /// mode.
        /// </summary>
        public string UpDownIndexDirection
        {
            get { return upDownIndexDirection; }
            set { upDownIndexDirection = value; }
        }

        /// <summary>
        /// Run reads this on every iteration, so a change alters the speed from the next sleep
        /// onward.
        /// </summary>
        public int Delay
        {
            get { return delay; }
            set { delay = value; }
        }
    }
}

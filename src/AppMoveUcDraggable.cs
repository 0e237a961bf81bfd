using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Controls;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Interop;
using System.Threading;

namespace ChristmasScratchpadStory
{
    //Moves a draggable user control around its canvas using one of several movement methods.
    public class AppMoveUcDraggable
    {
        int parentWindowWidth; //Width of the window that this control resides on.
        int parentWindowHeight; //Height of the window that this control resides on.
        int delay; //This is the speed at which the control moves. The higher the value the slower it moves, the lower the faster it moves. 
        ucDraggable draggableToMove; //The draggable user control that will be moved!
        bool stopMoving; //Whether or not the user control should stop moving.

        string moveMethod; // Method to move the draggable. They are as such "straight", which moves the draggable left to right and back again. 
                           // "bouncing" which move left to right and back again, while bouncing up and down.
                           // "circle" which moves the draggable user control in a circle.
                           // "updownstay", which makes the draggable user control to move up and down.
                           // "bouncingupdown", which combines "bouncing" and "updownstay"
                           // "userpath" moves the draggable user control along a predefined user path of points (x,y) markings.

        int bouncingYIndex; //This increases up to 10, when "moveMethod" = "bouncing".
        string bouncingYIndexDirection; //"up" or "down" to indicate whether to go up or down. This is used with moveMethod = "bouncing"

        int bouncingUpDownYIndex; //This increases up to 40, when "moveMethod" = "bouncingupdown".
        string bouncingUpDownYIndexDirection; //"up", "down", "downbottom" or "upbottom". This is used with moveMethod = "bouncingupdown"

        string generalDirection; // "right" or "left" to indicate the direction to move the draggable user control. This is used by methods MoveImageFunction, MoveImageFunctionBouncing, MoveImageFunctionBouncingUpDown and MoveImageFunctionCircle

        //For moveMethod = "updownstay"
        int upDownIndex; //This increases up to 100, when "moveMethod" = "updownstay".
        string upDownIndexDirection; //"up" or "down" to indicate whether to go up or down. Used by moveMethod= "updownstay"      

        //For moveMEthod = "circle"
        double angleForCircleMovement; //The angle for the user control to move on a circle. This circle is defined by center point circleX and circleY and then the radius circleRadius
        int circleX; //center point x.
        int circleY; //center point y.
        int circleRadius; //circle radius.

        //Below are the delegates required for animation.
        public delegate void MoveImageCallBack(ucDraggable controlToMove); //This method does a straight left to right or right to left animation.
        public delegate void MoveImageBouncingCallBack(ucDraggable controlToMove); //This method does a bouncing animation, left to right OR right to left. 
        public delegate void MoveImageBouncingUpDownCallBack(ucDraggable controlToMove); //This method does a bouncing animation, up, down, along the bottom.
        public delegate void MoveImageCircleCallBack(ucDraggable controlToMove);
        public delegate void MoveImageUpDownStayCallBack(ucDraggable controlToMove);
        public delegate void MoveImageUserPathCallBack(ucDraggable controlToMove);

        //Constructor
        public AppMoveUcDraggable()
        {
            stopMoving = false; //Don't stop moving!
            moveMethod = "straight"; //This is a default property. Method to move the draggable, "straight" moves the draggable left to right and back again.
            // Until ParentWindowWidth is set, the horizontal methods wrap at 100 units.
            parentWindowWidth = 100; //Same as above. Default start.
            parentWindowHeight = 100; //Same as above. Default start.
            bouncingYIndexDirection = "up"; //Reference this variable for more info.
            generalDirection = "right"; //Reference this variable for more info.
            upDownIndex = 0; //Reference this variable for more info.
            upDownIndexDirection = "down"; //Reference this variable for more info.
            angleForCircleMovement = 0.0; //Reference this variable for more info.
            // With these defaults the top-left corner circles between 150 and 450 on both axes.
            circleX = 300; //Reference this variable for more info.
            circleY = 300; //Reference this variable for more info.
            circleRadius = 150; //Reference this variable for more info.
            delay = 10; //Thus call Thread.Sleep every 10ms        
        }

        //This method moves the draggable user control AS LONG AS!!! stopMoving = false. NOTE: thus bool stopMoving must be set to TRUE when the application closes etc.
        public void Run()
        {
            // Run blocks until StopMoving is true, so call it from a worker thread, not the
            // control's UI thread. The flag and every setting are read again on each tick, so a
            // change takes effect on the next step, and the loop ends within about one delay plus
            // the step in progress.
            while (stopMoving == false) //Move until told to stop.
            {
                System.Threading.Thread.Sleep(delay); //Delay between steps.
                // Method names are compared ordinally and case-sensitively. A value matching none
                // of them leaves the loop idling with no movement, and a null MoveMethod throws
                // here.
                if (moveMethod.Equals("userpath") == true) //Follow the user path.
                {
                    // Dispatcher.Invoke is synchronous, so this thread waits until the step has
                    // run on the control's UI thread, and steps never queue up. Every branch
                    // dereferences draggableToMove, so DraggableToMove must be set before Run
                    // starts.
                    draggableToMove.Dispatcher.Invoke(new MoveImageUserPathCallBack(MoveImageUserPath), new Object[] { draggableToMove });
                }
                else if (moveMethod.Equals("straight") == true) //Normal left to right horizontal movement.
                {
                    draggableToMove.Dispatcher.Invoke(new MoveImageCallBack(MoveImageFunction), new Object[] { draggableToMove });
                }
                else if (moveMethod.Equals("bouncing") == true) //Left to right horizontal movement, waving up and down!
                {
                    draggableToMove.Dispatcher.Invoke(new MoveImageBouncingCallBack(MoveImageFunctionBouncing), new Object[] { draggableToMove });
                }
                else if (moveMethod.Equals("bouncingupdown") == true) //Horizontal movement, bouncing up and down along the bottom.
                {
                    draggableToMove.Dispatcher.Invoke(new MoveImageBouncingUpDownCallBack(MoveImageFunctionBouncingUpDown), new Object[] { draggableToMove });
                }
                else if (moveMethod.Equals("circle") == true) //Circle movement.
                {
                    draggableToMove.Dispatcher.Invoke(new MoveImageCircleCallBack(MoveImageFunctionCircle), new Object[] { draggableToMove });
                }
                else if (moveMethod.Equals("updownstay") == true) //Makes the control simply MOVE up and down staying in the same positon.
                {
                    draggableToMove.Dispatcher.Invoke(new MoveImageUpDownStayCallBack(MoveImageUpDownStay), new Object[] { draggableToMove });
                }
            }
        }

        //This method will update the position of the coordinates image control of the parameter control, placing it just above the control when it is visible.
        public void UpdateCoordinatesImageControlPosition(ucDraggable controlToMove)
        {
            if (controlToMove.CoordinatesImageControl.Visibility == System.Windows.Visibility.Visible)
            {
                Canvas.SetLeft(controlToMove.CoordinatesImageControl, Canvas.GetLeft(controlToMove));
                // Places the coordinates image 25 units above the control's top edge at the same
                // left. It is not moved while hidden, so it lags until the next step after it
                // becomes visible.
                Canvas.SetTop(controlToMove.CoordinatesImageControl, Canvas.GetTop(controlToMove) - 25);
            }
        }

        //This method performs an animation of the "move" of a draggable user control "left" or "right". NOTE: moveMethod = "straight" 
        //Thus if you set the property GeneralDirection to "left" is "right"  to set the animation path. "left" will mean that the user control will move to the LEFT
        //"right" will mean that the user control will move to the RIGHT. NOTE: the parent window size will determine where the user control
        // will wrap around when animation direction == "right", or where it restarts when animation direction == "left".
        public void MoveImageFunction(ucDraggable controlToMove)
        {
            //update X,Y coordinates

            if (generalDirection.Equals("right") == true)
            {
                // Canvas.GetLeft returns NaN when Left was never set, and NaN plus 2 stays NaN
                // without ever wrapping. Canvas.Left must therefore be set before moving starts,
                // and Canvas.Top likewise for the vertical steps.
                Canvas.SetLeft(controlToMove, Canvas.GetLeft(controlToMove) + 2);
            }
            else if (generalDirection.Equals("left") == true)
            {
                Canvas.SetLeft(controlToMove, Canvas.GetLeft(controlToMove) - 2);
            }

            //redraw the child
            controlToMove.InvalidateVisual();

            //Update left of still sent parameter left of control
            if (generalDirection.Equals("right") == true)
            {
                // The wrap tests the left edge. With ParentWindowWidth 100 and a start at 0, the
                // 51st step reaches 102 and snaps back to 0. With a width of 0 the control never
                // leaves 0.
                if (Canvas.GetLeft(controlToMove) > parentWindowWidth) //if the parameter control lies positioned past the width of the parent window, simply set it to 0 so it will reposition to the LEFT of the window to start moving all over again.
                {
                    Canvas.SetLeft(controlToMove, 0);
                }
            }
            else if (generalDirection.Equals("left") == true) // else if "left" is chosen, set the user control to the right side pf the window again.
            {
                // Moving left wraps at 0 inclusive, so a control reset to ParentWindowWidth needs
                // width/2 steps to come back, 50 at the default 100.
                if (Canvas.GetLeft(controlToMove) <= 0) //if the parameter control lies positioned at or past the left of the window, set it to the width of the parent window so it will reposition to the RIGHT of the window to start moving all over again.
                {
                    Canvas.SetLeft(controlToMove, parentWindowWidth);
                }
            }

            //Keep the coordinates image control in step with the control.
            UpdateCoordinatesImageControlPosition(draggableToMove);

        }//eof method MoveImageFunction

        //This method performs the same logic as method MoveImageFunction, but will bounce this control up, down, left and right on screen.
        //NOTE!!: moveMethod == "bouncing" REALLY IMPORTANT TO SET this.
        public void MoveImageFunctionBouncing(ucDraggable controlToMove)
        {
            //update X,Y coordinates left
            if (generalDirection.Equals("right") == true)
            {
                Canvas.SetLeft(controlToMove, Canvas.GetLeft(controlToMove) + 2);
            }
            else if (generalDirection.Equals("left") == true)
            {
                Canvas.SetLeft(controlToMove, Canvas.GetLeft(controlToMove) - 2);
            }

            //update X,Y coordinates top (bouncing effect)
            bouncingYIndex++;
            // bouncingYIndex counts ticks since the last flip. Every 10th tick the vertical
            // direction reverses, giving 10 one-unit moves up and then 10 down, a 20-tick wave
            // with no net drift. A direction other than "up" or "down" stops both the vertical
            // motion and the flips.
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

            //redraw the control
            controlToMove.InvalidateVisual();

            //Update left of still parameter control left
            if (generalDirection.Equals("right") == true)
            {
                if (Canvas.GetLeft(controlToMove) > parentWindowWidth) //if the parameter control lies positioned past the width of the parent window, simply set it to 0 so it will reposition to the LEFT of the window to start moving all over again.
                {
                    Canvas.SetLeft(controlToMove, 0);
                }
            }
            else if (generalDirection.Equals("left") == true) // else if "left" is chosen, set the user control to the right side of the window again.
            {
                if (Canvas.GetLeft(controlToMove) <= 0) //if the parameter control lies positioned at or past the left of the window, simply set it to the width of the parent window so it will reposition to the RIGHT of the window to start moving all over again.
                {
                    Canvas.SetLeft(controlToMove, parentWindowWidth);
                }
            }


            //Keep the coordinates image control in step with the control.
            UpdateCoordinatesImageControlPosition(draggableToMove);

        }//eof method MoveImageFunctionBouncing


        //This method performs the same logic as method MoveImageFunction and MoveImageFunctionBouncing(up and down only), but will bounce this control up, down along the bottom, left and right on screen.
        //NOTE!!: moveMethod == "bouncingupdown" REALLY IMPORTANT TO SET this.
        public void MoveImageFunctionBouncingUpDown(ucDraggable controlToMove)
        {
            //update X,Y coordinates left
            if (generalDirection.Equals("right") == true)
            {
                Canvas.SetLeft(controlToMove, Canvas.GetLeft(controlToMove) + 2);
            }
            else if (generalDirection.Equals("left") == true)
            {
                Canvas.SetLeft(controlToMove, Canvas.GetLeft(controlToMove) - 2);
            }

            //update X,Y coordinates top (bouncing effect)
            bouncingUpDownYIndex++;
            // The direction used here was chosen on the previous tick by the index checks below.
            // The phases are therefore 10 moves up, 10 down, 10 more down ("downbottom") and 10 up
            // ("upbottom"). The control rises 10 units, falls to 10 below its start and climbs
            // back, a 40-tick cycle with no net drift.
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

            // The direction field starts null, so the very first tick makes no vertical move and
            // leaves the first cycle 1 unit lower. From then on the index alone decides the phase:
            // values 10, 20, 30 and 40 switch it, and 40 starts over at 0.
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

            //Redraw image control, make changes visible.
            controlToMove.InvalidateVisual();

            //Update left of still parameter control left pixel is It still on screen? and in PIXELS
            if (generalDirection.Equals("right") == true)
            {
                if (Canvas.GetLeft(controlToMove) > parentWindowWidth) //if the parameter control lies positioned past the width of the parent window, simply set it to 0 so it will reposition to the LEFT of the window to start moving all over again.
                {
                    Canvas.SetLeft(controlToMove, 0);
                }
            }
            else if (generalDirection.Equals("left") == true)// else if "left" is chosen, set the user control to the right side of the window again.
            {
                if (Canvas.GetLeft(controlToMove) <= 0) //if the parameter control lies positioned at or past the left of the window, simply set it to the width of the parent window so it will reposition to the RIGHT of the window to start moving all over again.
                {
                    Canvas.SetLeft(controlToMove, parentWindowWidth);
                }
            }
            //Keep the coordinates image control in step with the control.
            UpdateCoordinatesImageControlPosition(draggableToMove);
        }//eof method MoveImageFunctionBouncingUpDown


        //This method performs an animation of the "move" of a draggable user control "right" or "left" AS IF the user control were to go round a circle. NOTE: moveMethod = "circle" 
        //Thus if you set the property GeneralDirection to "left" is "right"  to set the animation path. "left" will mean that the user control will move counterclockwise
        //"right" will mean that the user control will move clockwise. The Circle is defined, x value (property CircleX), y value (property CircleY) and circle radius (property CircleRadius)
        public void MoveImageFunctionCircle(ucDraggable controlToMove)
        {
            // Each tick turns 0.01 radians, so a full turn takes about 629 ticks, roughly 6.3
            // seconds at the default delay before UI time. Canvas y grows downward, so increasing
            // the angle ("right") runs clockwise on screen. Any other direction freezes the angle
            // but still sets the position each tick.
            if (generalDirection == "left")
            {
                //Go counterclockwise animation on a circle
                angleForCircleMovement -= 0.01;
            }
            else if (generalDirection == "right")
            {
                //Go clockwise animation on a circle
                angleForCircleMovement += 0.01;
            }
            // One correction keeps ordinary stepping inside 0 to 2π. The modulo below then maps
            // exactly 2π to 0 and folds positive angles set more than a turn out through
            // AngleForCircleMovement. Negative remainders keep their sign in C#, which Sin and Cos
            // accept.
            if (angleForCircleMovement > 2 * Math.PI) //if the angle (in radians) is greater than 2*PI, subtract 2*PI to keep it in range
            {
                angleForCircleMovement -= 2 * Math.PI;
            }
            else if (angleForCircleMovement < 0) //else if the angle is lower than 0, add 2*PI to bring it back in range
            {
                angleForCircleMovement += 2 * Math.PI;
            }

            //calculate the x and y coordinates for the user control on the circle with cos and sin.
            angleForCircleMovement = angleForCircleMovement % (2 * Math.PI);
            // The circle settings are read every tick, so changing them makes the control jump
            // onto the new circle at once.
            System.Drawing.Point CENTER_POINT = new System.Drawing.Point(CircleX, CircleY); //center point x , center point y
            System.Drawing.Point coordinates_point = new System.Drawing.Point(0, 0); //co-ordinates the user control will move to!              
            // The point is the control's top-left corner, not its centre. With the defaults (300,
            // 300, radius 150), angle 0 gives (450, 300) and angle π/2 gives (300, 450), rounded
            // to whole units.
            coordinates_point.Y = CENTER_POINT.Y + (int)Math.Round(CircleRadius * Math.Sin(angleForCircleMovement)); //y coordinate
            coordinates_point.X = CENTER_POINT.X + (int)Math.Round(CircleRadius * Math.Cos(angleForCircleMovement)); //x coordinate
            Canvas.SetLeft(controlToMove, coordinates_point.X);
            Canvas.SetTop(controlToMove, coordinates_point.Y);

            //Keep the coordinates image control in step with the control.
            UpdateCoordinatesImageControlPosition(draggableToMove);

        }//eof method MoveImageFunctionCircle


        //This method makes the control simply MOVE up and down staying in the same positon.
        public void MoveImageUpDownStay(ucDraggable controlToMove)
        {
            upDownIndex++;
            // The direction flips before the move. After a first stretch of 99 two-unit moves down
            // (198 units), the control alternates 100 moves up and 100 down, a 200-unit swing. A
            // direction other than "up" or "down" stops both movement and flipping.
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

        }//eof method MoveImageUpDownStay

        //This method simply follows a pre-set path as defined through the draggable itself. This method just calls its GetNextPointSizeAngleOnPath()
        //and applies the returned position, size and angle.
        public void MoveImageUserPath(ucDraggable controlToMove)
        {
            // A null result leaves the control untouched for this tick, so the path can end or
            // pause without stopping Run.
            AppGeneralObject agoObject = controlToMove.GetNextPointSizeAngleOnPath();

            //Set a new position for the parameter draggable control AND its copy IF NOT NULL.
            if (agoObject != null)
            {
                // These unbox exactly: Property1 must hold a System.Windows.Point, Property2 a
                // System.Windows.Size and Property3 a double. Anything else, such as a boxed int
                // in Property3, throws InvalidCastException.
                System.Windows.Point point_left_top_corner_new_position = (System.Windows.Point)agoObject.Property1; //(x,y)
                Canvas.SetLeft(controlToMove, point_left_top_corner_new_position.X);
                Canvas.SetTop(controlToMove, point_left_top_corner_new_position.Y);
                // The copy follows only the position; its size and angle are left as they are.
                if (controlToMove.CopyControl != null)
                {
                    Canvas.SetLeft(controlToMove.CopyControl,point_left_top_corner_new_position.X);
                    Canvas.SetTop(controlToMove.CopyControl,point_left_top_corner_new_position.Y);
                }
                System.Windows.Size newControlSize=(System.Windows.Size)agoObject.Property2;
                controlToMove.Width = newControlSize.Width;
                controlToMove.Height = newControlSize.Height;
                controlToMove.Angle = (Double)agoObject.Property3;
                //update the rotate transform with the new angle!
                controlToMove.UpdateRotateTransform();
                controlToMove.UpdateImageRotationBasedOnAngle();
            }
        }//eof method MoveImageUserPath

        
        public ucDraggable DraggableToMove
        {
            get { return draggableToMove; }
            set { draggableToMove = value; }
        }
        /// <summary>
        /// Once true, Run returns; setting it back to false does not restart movement, and Run must
        /// be called again.
        /// </summary>
        public bool StopMoving
        {
            get { return stopMoving; }
            set { stopMoving = value; }
        }
        public String MoveMethod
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
        /// <summary>
        /// Only "right" and "left" move anything, compared case-sensitively.
        /// </summary>
        public String GeneralDirection
        {
            get { return generalDirection; }
            set { generalDirection = value; }
        }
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
        /// Changing this mid-swing reverses direction without resetting the count, so the current
        /// stretch comes out shorter.
        /// </summary>
        public String UpDownIndexDirection
        {
            get { return upDownIndexDirection; }
            set { upDownIndexDirection = value; }
        }
        /// <summary>
        /// Milliseconds passed to Thread.Sleep each tick. 0 only yields the thread, -1 sleeps
        /// forever, and other negative values make Thread.Sleep throw. At 10 the straight method
        /// covers at most about 200 units a second.
        /// </summary>
        public int Delay
        {
            get { return delay; }
            set { delay = value; }
        }
    }

}

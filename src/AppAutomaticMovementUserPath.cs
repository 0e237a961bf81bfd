/*
 * Holds one recorded movement path: lists of points, sizes and angles, plus a name, a delay value,
 * a save timestamp and an XML file path. The constructor fills every field, so a new instance is
 * usable as is. The list properties hand out and replace the list objects themselves, so a caller
 * that adds to RecordedPoints changes this object's state directly.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace ChristmasScratchpadStory
{
    public class AppAutomaticMovementUserPath
    {
        private List<Point> recordedPoints;
        private List<Size> recordedSizePoints;
        private List<double> recordedAnglePoints;
        private string pathName;
        private int delay;
        private string savedAt;
        private string xmlFilePath;
        
        public AppAutomaticMovementUserPath()
        {
            this.recordedPoints = new List<Point>();
            this.recordedSizePoints = new List<Size>();
            this.recordedAnglePoints = new List<double>();
            // A fresh GUID string is the default name, so each new path gets a distinct name until
            // one is assigned.
            this.pathName = Guid.NewGuid().ToString();
            this.delay = 10;
            // Stamped once at construction with local time, formatted by the current culture's
            // DateTime.ToString.
            this.savedAt = DateTime.Now.ToString();
            this.xmlFilePath = string.Empty;
        }        
        
        public List<Point> RecordedPoints
        {
            get
            {
                return this.recordedPoints;
            }
            set
            {
                this.recordedPoints = value;
            }
        }

        public List<Size> RecordedSizePoints
        {
            get
            {
                return recordedSizePoints;
            }
            set
            {
                this.recordedSizePoints = value;
            }
        }

        public List<double> RecordedAnglePoints
        {
            get
            {
                return this.recordedAnglePoints;
            }
            set
            {
                this.recordedAnglePoints = value;
            }
        }

        public string PathName
        {
            get
            {
                return this.pathName;
            }
            set
            {
                this.pathName = value;
            }
        }

        /// <summary>
        /// Returns the path name, so lists that show items through ToString display the name rather
        /// than the type name.
        /// </summary>
        public override string ToString()
        {
            return this.pathName;
        }

        public int Delay
        {
            get
            {
                return this.delay;
            }
            set
            {
                this.delay = value;
            }
        }

        public string SavedAt
        {
            get
            {
                return this.savedAt;
            }
            set
            {
                this.savedAt = value;
            }
        }

        public string XmlFilePath
        {
            get
            {
                return this.xmlFilePath;
            }
            set
            {
                this.xmlFilePath = value;
            }
        }
    }
}

/*
 * Pairs a gradient stop from the Office Open XML interop with a number used for its display text.
 */
using System;
using OfficeOpenXMLInterop;

namespace Theme_Builder
{
    public class GradientStop
    {
        private int number;
        /// <summary>
        /// Stays null until a caller assigns Stop.
        /// </summary>
        private CT_GradientStop stop;

        public GradientStop()
        {   
            number = 1;
        }

        public int Number
        {
            get { return number; }
            set { number = value; }   
        }

        public CT_GradientStop Stop
        {
            get { return stop; }
            set { stop = value; }
        }

        public override String ToString()
        {
            // With number 2, this gives "Stop 2".
            return "Stop " + number;
        }
    }
}

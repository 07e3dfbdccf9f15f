/*
 * Holds the number of matrix signs, each sign's status text keyed by an integer, their location
 * and a distance to the lights.
 */
using BelbeTra.Proto3;
using System;
using System.Collections.Generic;

namespace Priotalker.Model
{
    public class MatrixSign
    {
        public int AmountMatrixSigns { get; set; }
        public Dictionary<int, String> SignStatus = new Dictionary<int, String>();

        public Location Location { get; set; }

        public int DistanceToLights { get; set; }
    }
}

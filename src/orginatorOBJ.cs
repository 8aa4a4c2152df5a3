/*
 * Pairs a sender name with whether the gateway reply marked it as approved.
 */
using System;

namespace DalleRio
{
    class orginatorOBJ
    {
        public String Orginator { get; set; }
        public Boolean Status { get; set; }
        public orginatorOBJ(string orginator, bool status)
        {
            this.Orginator = orginator;
            this.Status = status;
        }

    }
}

/*
 * Declares an empty class with only a parameterless constructor.
 */
using SmartX;
using System.Net.Sockets;

namespace ITC81DB
{
    public class Ethernet
    {
        public Ethernet()
        {
        }
    }
}

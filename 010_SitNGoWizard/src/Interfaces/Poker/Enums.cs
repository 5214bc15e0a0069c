/*
 * Declares a class whose only member is an empty constructor.
 */
using System.Xml.Serialization;
using HoldemManager.Infrastructure;

namespace SitNGoWizard.Interfaces.Poker
{
    /// <summary>
    /// No access modifier is given, so the class is internal.
    /// </summary>
    class Enums
    {
        public Enums()
        {
        }
    }
}

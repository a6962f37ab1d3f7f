/*
 * Builds its message from the movement id: with an id it names that id, with null a fixed text.
 */
using System;
using System.Runtime.Serialization;

namespace Gallatro.Emcs.Common.Common.Exceptions
{
    public class MovementIsNullException : Exception, ISerializable
    {
        public MovementIsNullException(decimal? movementId) :
            base(movementId != null ? String.Format("Przemieszczenie o id {0} jest równe null", movementId) : "Id przemieszczenia jest równe null")
        { }
    }
}

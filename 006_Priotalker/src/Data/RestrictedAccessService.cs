/*
 * Turns a protobuf RestrictedZone into a RestrictedAccessModel of display strings. newRestriction
 * maps the first restricted and suggested directions through getDirection and the restriction type
 * through getRestrictionClass, then copies the id. Location and distance fields are left unset.
 */
using System;
using BelbeTra.Proto3;
using Priotalker.Model;
using System.Linq;

namespace Priotalker.Data
{
    public class RestrictedAccessService
    {
        public RestrictedAccessService()
        {

        }
        public RestrictedAccessModel newRestriction(RestrictedZone _restrictedZone)
        {
            RestrictedAccessModel _restrictedAccessModel = new RestrictedAccessModel();
            // An exception still returns the partly filled model; for example, an empty Direction
            // list makes First throw, which skips the class and the id as well.
            try
            {
                // Both directions are set only when RestrictedDirection is present.
                if (_restrictedZone.RestrictedDirection != null)
                {
                    _restrictedAccessModel.restrictedDirection = getDirection(_restrictedZone.RestrictedDirection.Direction.First());
                    _restrictedAccessModel.suggestedDirection = getDirection(_restrictedZone.SuggestedDirection.Direction.First());
                }
                _restrictedAccessModel.restrictionClass = getRestrictionClass(_restrictedZone.RestrictionType);
                _restrictedAccessModel.Id = _restrictedZone.RestrictionId;
            }
            catch (Exception e)
            {

            }

            return _restrictedAccessModel;
        }

        public string getDirection(Maneuver.Types.Direction _direction)
        {
            var _tmp = string.Empty;

            // Any direction other than Straight, Left or Right maps to an empty string.
            switch (_direction)
            {
                case Maneuver.Types.Direction.Straight:
                    _tmp = "keep_straight";
                    break;
                case Maneuver.Types.Direction.Left:
                    _tmp = "turn_left";
                    break;
                case Maneuver.Types.Direction.Right:
                    _tmp = "turn_right";
                    break;
                default:
                    break;
            }
            return _tmp;
        }

        public string getRestrictionClass(RestrictedZone.Types.RestrictionClass _restrictionClass)
        {
            var _tmp = string.Empty;
            // Only Warning maps to text; every other class yields an empty string.
            switch (_restrictionClass)
            {
                case RestrictedZone.Types.RestrictionClass.Warning:
                    _tmp = "Warning";
                    break;
                default:
                    break;
            }
            return _tmp;
        }

    }
}

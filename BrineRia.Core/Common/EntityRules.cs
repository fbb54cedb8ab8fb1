/*
 * Static helpers the services use to check an entity's data-annotation errors and to stamp
 * tracking dates. IsValid and Validate both read DataAnnotationsValidation.GetErrors: the first
 * returns a bool, the second throws RulesException carrying the errors.
 */
using System;
using System.Linq;
using BrineRia.Model;
using BrineRia.Model.Tracking;
using xVal.ServerSide;

namespace BrineRia.Core
{
    /// <summary>
    /// The rules that every service applies to the entities it stores.
    /// </summary>
    public static class EntityRules
    {
        public static bool IsValid(object entity)
        {
            return !DataAnnotationsValidation.GetErrors(entity).Any();
        }

        public static void Validate(object entity)
        {
            var errors = DataAnnotationsValidation.GetErrors(entity).ToList();
            if (errors.Any()) throw new RulesException(errors);
        }

        public static void StampCreation(this ITrackable entity)
        {
            // DateTime.Now (local time) is read once and assigned to both fields, so a new
            // entity's creation and modified dates are equal.
            entity.CreationDate = entity.ModifiedDate = DateTime.Now;
        }

        public static void StampModification(this ITrackable entity, string modifiedBy)
        {
            entity.ModifiedDate = DateTime.Now;
            entity.ModifiedBy = modifiedBy;
        }
    }
}

/*
 * Copies field values between the Job and Projekt data entities and their JobDTO and ProjektDTO
 * contract objects, with one static Map overload per direction. Each overload writes into the
 * given target or, when it is null, into a new instance and returns that target, so callers can
 * update a loaded entity in place or build a fresh one. Job mappings convert between enum types on
 * the DTO and numeric ID columns on the entity; Projekt mappings copy nine fields unchanged both
 * ways.
 */
using WorkBook.Contracts;
using WorkBook.Server.Services.Job;
using WorkBook.Server.Services.Projekt;

namespace WorkBook.Server.AutoMappers {
    public static class AutoMapper {

        /// <summary>
        /// Using  JobDTO - DataContext.Job  map.
        /// </summary>
        public static Job Map(JobDTO from, Job to) {
            // default(Job) is null for a reference type, so a null target yields a new entity.
            if (to == default(Job)) {
                to = new Job();
            }
            // The key is copied too, so mapping onto an existing entity overwrites its JobID with
            // the DTO's.
            to.JobID = from.JobID;
            // The JobType enum is narrowed to short to fit the entity's JobTypeID.
            to.JobTypeID = (short)from.JobTypeID;
            to.ProjektID = from.ProjektID;
            to.JobNavn = from.JobNavn;
            to.Statusnote = from.Statusnote;
            to.NextStepnote = from.NextStepnote;
            to.NextStepDato = from.NextStepDato;
            // JobStatus enum becomes the numeric JobStatusID; the reverse map casts it back.
            to.JobStatusID = (int)from.JobStatus;
            to.LeveringsDato = from.LeveringsDato;
            // The stored column is not nullable, so when the DTO has no AfslutningsDato the
            // target keeps its current value.
            to.AfslutningsDato = from.AfslutningsDato ?? to.AfslutningsDato;
            to.SelID = from.SelID;
            to.JobAnsvarID = from.JobAnsvarID;
            return to;
        }
        /// <summary>
        /// Using  Job - JobDTO map.
        /// </summary>
        public static JobDTO Map(Job from, JobDTO to) {
            if (to == default(JobDTO)) {
                to = new JobDTO();
            }
            to.JobID = from.JobID;
            // Casting a number to an enum accepts any value, including ones with no named JobType
            // member.
            to.JobTypeID = (JobType)from.JobTypeID;
            to.ProjektID = from.ProjektID;
            to.JobNavn = from.JobNavn;
            to.Statusnote = from.Statusnote;
            to.NextStepnote = from.NextStepnote;
            to.NextStepDato = from.NextStepDato;
            // An unknown JobStatusID likewise becomes an unnamed JobStatus value rather than an
            // error.
            to.JobStatus = (JobStatus)from.JobStatusID;
            to.LeveringsDato = from.LeveringsDato;
            to.AfslutningsDato = from.AfslutningsDato;
            to.SelID = from.SelID;
            to.JobAnsvarID = from.JobAnsvarID;
            return to;
        }

        /// <summary>
        /// Using  ProjektDTO - Projekt map.
        /// </summary>
        public static Projekt Map(ProjektDTO from, Projekt to) {
            // Same null-target rule as the Job overloads: a new Projekt is created and returned.
            if (to == default(Projekt)) {
                to = new Projekt();
            }
            to.Betegnelse = from.Betegnelse;
            to.Projektsum = from.Projektsum;
            // ProjektID is copied from the DTO, so the target takes the DTO's identifier.
            to.ProjektID = from.ProjektID;
            to.SektorID = from.SektorID;
            to.Entrepriseform = from.Entrepriseform;
            to.EstimatedHourlyRate = from.EstimatedHourlyRate;
            to.Contracthours = from.Contracthours;
            to.City = from.City;
            to.ProjectLeaderEmployeeID = from.ProjectLeaderEmployeeID;
            return to;
        }
        /// <summary>
        /// Using  Projekt  -  ProjektDTO map.
        /// </summary>
        public static ProjektDTO Map(Projekt from, ProjektDTO to) {
            // A null target here produces a new ProjektDTO filled from the entity.
            if (to == default(ProjektDTO)) {
                to = new ProjektDTO();
            }
            to.Betegnelse = from.Betegnelse;
            to.Projektsum = from.Projektsum;
            to.ProjektID = from.ProjektID;
            to.SektorID = from.SektorID;
            to.Entrepriseform = from.Entrepriseform;
            to.EstimatedHourlyRate = from.EstimatedHourlyRate;
            to.Contracthours = from.Contracthours;
            to.City = from.City;
            to.ProjectLeaderEmployeeID = from.ProjectLeaderEmployeeID;
            return to;
        }



    }
}

/*
 * Holds a time entry's id, task id, job id and description-required flag, set only through the
 * Create factories and the flag setter, and compares entries by value on all four fields.
 */
using System;

namespace WorkBook.PersonalExpense.BusinessModel.ReadOnlyModels;

public sealed class TimeEntry : IEquatable<TimeEntry> {
    public int? Id {
        get;
        private set;
    }

    public int? TaskId {
        get;
        private set;
    }

    public int? JobId {
        get;
        private set;
    }

    public bool DescriptionRequired {
        get;
        private set;
    }

    public static TimeEntry Create(int? id, int? taskId, int? jobId) {
        return new TimeEntry() {
            Id = id,
            JobId = jobId,
            TaskId = taskId
        };
    }
    /// <summary>
    /// Leaves Id null, as for an entry without an id; both factories leave DescriptionRequired
    /// false.
    /// </summary>
    public static TimeEntry Create(int? taskId, int? jobId) {
        return new TimeEntry() {
            Id = null,
            JobId = jobId,
            TaskId = taskId
        };
    }
    public override bool Equals(object obj) {
        if (obj is not TimeEntry timeEntry) {
            return false;
        }

        return Equals(timeEntry);
    }
    /// <summary>
    /// Nullable ints compare equal when both are null, so two id-less entries with matching task,
    /// job and flag are equal.
    /// </summary>
    public bool Equals(TimeEntry other) {
        if (ReferenceEquals(this, other)) {
            return true;
        }

        if (other is null) {
            return false;
        }

        return Id == other.Id && 
               TaskId == other.TaskId &&
               JobId == other.JobId &&
               DescriptionRequired == other.DescriptionRequired;
    }
    /// <summary>
    /// Hashes the same four values Equals compares, so equal entries get equal hash codes.
    /// </summary>
    public override int GetHashCode() => $"{GetType()}{(Id, TaskId, JobId, DescriptionRequired).GetHashCode()}".GetHashCode();
    /// <summary>
    /// Changing the flag changes both equality and the hash code.
    /// </summary>
    public void SetDescriptionRequiered(bool required) {
        DescriptionRequired = required;
    }
}

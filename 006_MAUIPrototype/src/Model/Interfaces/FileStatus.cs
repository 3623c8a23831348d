/*
 * Outcome of a file operation: OK, disk full, sharing violation, or another error.
 */
namespace MAUIPrototype.Model.Interfaces;

public enum FileStatus { OK, DiskFull, SharingViolation, Error };

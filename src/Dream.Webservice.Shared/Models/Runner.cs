/*
 * Defines a runner job, identified by a Guid with a kind and an optional script, and its result,
 * which links back to the job through JobId.
 */
using System;

namespace Dream.Webservice.Shared.Models;

public class RunnerJob
{
    public Guid Id { get; set; }
    public RunnerJobKind Kind { get; set; }
    public string? Script { get; set; }
}

public class RunnerJobResult
{
    public Guid JobId { get; set; }
    public RunnerJobStatus Status { get; set; }
    public string? Error { get; set; }
}

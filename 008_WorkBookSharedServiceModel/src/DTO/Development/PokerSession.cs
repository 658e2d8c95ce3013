/*
 * Maps the planning-poker tables: a session, the resources taking part, the tasks being estimated,
 * and each participant's estimate per task. An estimate links to its participant through
 * PokerSessionResourceId, which is the Id of a PokerSessionResources row rather than a ResourceId.
 * Reaching the resource therefore goes through that participant row. The two classes marked
 * DatabaseTable(false) combine session, task and count fields into flat result shapes.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Development
{
  using ServiceStack.DataAnnotations;
  using System;

  public class PokerSession
  {
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public string Title { get; set; }

    public int Status { get; set; }

    public DateTime? CreateDate { get; set; }

    public int ResponsibleResourceId { get; set; }
  }

  public class PokerSessionResources
  {
    /// <summary>
    /// Primary key
    /// </summary>
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public int PokerSessionId { get; set; }

    public int ResourceId { get; set; }
  }

  public class PokerTask
  {
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public int? Status { get; set; }

    public string Comment { get; set; }

    /// <summary>
    /// The task being estimated. It is kept apart from Id, which keys this poker row, so one task
    /// can appear in several sessions.
    /// </summary>
    public int TaskId { get; set; }

    public int PokerSessionId { get; set; }

    public int? StoryPoint { get; set; }
  }

  public class PokerTaskEstimation
  {
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public int PokerTaskId { get; set; }

    public int PokerSessionResourceId { get; set; }

    public int? Estimation { get; set; }
  }

  [DatabaseTable(false)]
  public class PokerTaskVisulization : PokerTask
  {
    public string Phase { get; set; }

    public int PriorityId { get; set; }

    public int? TicketCategoryId { get; set; }
  }

  [DatabaseTable(false)]
  public class PokerSessionTaskVisualization
  {
    public int PokerSessionId { get; set; }

    public int PokerTaskId { get; set; }

    public int PokerSessionStatus { get; set; }

    public string PokerSessionTitle { get; set; }

    public int PokerTaskStatus { get; set; }

    public int TotalOpen { get; set; }

    public int TotalSkipped { get; set; }

    public int TotalClosed { get; set; }

    public int StoryPoints { get; set; }

    public int TotalEstimatedStoryPoints { get; set; }

    public int ResponsibleResourceId { get; set; }

    public DateTime CreateDate { get; set; }
  }
}

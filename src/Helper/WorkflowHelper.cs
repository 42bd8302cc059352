/*
 * Starts a workflow from a definition chosen by symbol and hands its first task to an employee,
 * and ends a workflow. The start runs without a source row, so the process is bound only to the
 * given context.
 */
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Workflow;
using Soneta.Workflow.Config;

namespace dorbenor.timetracking.Helper
{
  public static class WorkflowHelper
  {
    public static WFWorkflow StartWorkFlow(
      Context context,
      Session session,
      string symbolDefinicjiWFWorkflow,
      Pracownik pracownik)
    {
      // The definition lookup by symbol comes first; the start point then creates the first task
      // with no guided row and no source row.
      Soneta.Business.Db.Task task = WorkflowModule.GetInstance(session).WFDefs.WgSymbolu[symbolDefinicjiWFWorkflow].GetStartPoint().StartProcess((GuidedRow) null, (Row) null, context);
      // The task is assigned to the employee in the user operator role, and the workflow that owns
      // the task is returned.
      task.TaskUser = pracownik;
      task.OperatorRoleType = OperatorRoleType.User;
      return task.WFWorkflow;
    }

    /// <summary>
    /// Only terminates the workflow.
    /// </summary>
    public static void CloseWfWorkflow(WFWorkflow wfworkflow, TaskProgress progress = TaskProgress.Cancel)
    {
      wfworkflow.Terminate();
    }
  }
}

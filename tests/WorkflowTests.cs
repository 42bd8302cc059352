/*
 * Exercises the workflow helpers against a fresh test database. Each test builds that database
 * with Db, starts URLOP workflows for employees through Start, and finds each workflow's single
 * task with TaskOf. It then checks three things: the task the workflow creates, how closing a
 * workflow cancels that task, and the SQL-level listing and reassignment of open tasks. Where two
 * workflows are started, the second one checks that an operation touches only the workflow it was
 * given.
 */
using System;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Helper;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Workflow;
using Soneta.Workflow.Config;
using Xunit;

namespace TimeTracking.Tests
{
    public class WorkflowTests
    {
        /// <summary>A database with a workflow definition URLOP and employees P1, P2 and manager K1.</summary>
        private static Login Db()
        {
            var login = TestDb.Create();
            using var s = login.CreateSession(false, false);
            // Rows are added inside a committed transaction and then saved, so later sessions
            // created from the returned login can see them.
            using (var t = s.Logout(true))
            {
                // Only the symbol URLOP exists, so Start with any other symbol has no definition
                // to find.
                WorkflowModule.GetInstance(s).WFDefs.AddRow(new WFDefinition { Symbol = "URLOP", Nazwa = "Urlop" });
                var kadry = KadryModule.GetInstance(s);
                // Each code is also used as the surname. K1 has no role here beyond being the
                // reassignment target in later tests.
                foreach (var kod in new[] { "P1", "P2", "K1" })
                    kadry.Pracownicy.AddRow(new Pracownik { Kod = kod, Nazwisko = kod });
                t.Commit();
            }
            s.Save();
            return login;
        }

        private static WFWorkflow Start(Session s, string symbol, string kod)
        {
            // Each start gets its own committed transaction, so several workflows can be started
            // in one session before a single Save.
            using var t = s.Logout(true);
            // WgKodu resolves the employee by code, which becomes the subject of the workflow.
            var wf = WorkflowHelper.StartWorkFlow(new Context(s), s, symbol, KadryModule.GetInstance(s).Pracownicy.WgKodu[kod]);
            t.Commit();
            return wf;
        }

        /// <summary>
        /// Single throws unless the workflow owns exactly one task, so every workflow started here
        /// is expected to create exactly one.
        /// </summary>
        private static Task TaskOf(Session s, WFWorkflow wf) =>
            WorkflowModule.GetInstance(s).Tasks.Cast<Task>().Single(t => t.WFWorkflow == wf);

        [Fact]
        public void StartsWorkflowWithUserTaskForEmployee_AndCloseCancelsIt()
        {
            using var s = Db().CreateSession(false, false);
            var wf1 = Start(s, "URLOP", "P1");
            var wf2 = Start(s, "URLOP", "P2");
            s.Save();

            var task = TaskOf(s, wf1);
            Assert.Equal("URLOP", wf1.Definition.Symbol);
            Assert.Same(KadryModule.GetInstance(s).Pracownicy.WgKodu["P1"], task.TaskUser);
            Assert.Equal(OperatorRoleType.User, task.OperatorRoleType);
            Assert.Equal(TaskProgress.Waiting, task.Progress);
            Assert.NotSame(wf1, wf2);

            WorkflowHelper.CloseWfWorkflow(wf1);
            Assert.True(wf1.Terminated);
            Assert.Equal(TaskProgress.Cancel, task.Progress);
            Assert.Equal(TaskProgress.Waiting, TaskOf(s, wf2).Progress);

            // The code looks the symbol up and starts from it unchecked: an unknown symbol fails.
            Assert.Throws<NullReferenceException>(() => Start(s, "BRAK", "P1"));
        }

        [Fact]
        public void ListsOpenTasksOfWorkflow_AndReassignsOneToManager()
        {
            using var s = Db().CreateSession(false, false);
            var wf1 = Start(s, "URLOP", "P1");
            var wf2 = Start(s, "URLOP", "P2");
            s.Save();
            var sql = s.Login.Database.Connection;
            var kadry = KadryModule.GetInstance(s);

            // The SQL helpers work on the raw database connection rather than on session objects.
            var open = StrukturaWniosek.SqlGetTasksByWorkflow(sql, wf1);
            var only = Assert.Single(open);
            // The ids are compared as one tuple: the task's own id, its workflow and its assigned
            // user.
            Assert.Equal((TaskOf(s, wf1).ID, wf1.ID, kadry.Pracownicy.WgKodu["P1"].ID), (only.Id, only.Workflow, only.TaskUser));

            var k1 = kadry.Pracownicy.WgKodu["K1"];
            // True means the task row was reassigned. The next checks expect both the session
            // object and a fresh SQL read to show K1, while the task of wf2 keeps P2.
            Assert.True(StrukturaWniosekKierownikSdc.SqlUstawTaskUser(sql, only, k1));
            Assert.Same(k1, TaskOf(s, wf1).TaskUser);
            Assert.Equal(k1.ID, StrukturaWniosek.SqlGetTasksByWorkflow(sql, wf1).Single().TaskUser);
            Assert.Same(kadry.Pracownicy.WgKodu["P2"], TaskOf(s, wf2).TaskUser);

            WorkflowHelper.CloseWfWorkflow(wf1);
            Assert.Empty(StrukturaWniosek.SqlGetTasksByWorkflow(sql, wf1));
            Assert.Single(StrukturaWniosek.SqlGetTasksByWorkflow(sql, wf2));
        }

        [Fact]
        public void OpenTaskFilterDropsDoneAndCancelled_AndReassigningNoTaskGivesFalse()
        {
            using var s = Db().CreateSession(false, false);
            var sql = s.Login.Database.Connection;
            // A fresh workflow is started for every TaskProgress value so that TaskOf always finds
            // one task. For example, Waiting expects 1 listed row, while Done or Cancel expects 0.
            foreach (TaskProgress progress in Enum.GetValues(typeof(TaskProgress)))
            {
                var wf = Start(s, "URLOP", "P1");
                TaskOf(s, wf).Progress = progress;
                var listed = StrukturaWniosek.SqlGetTasksByWorkflow(sql, wf);
                Assert.Equal(progress is TaskProgress.Done or TaskProgress.Cancel ? 0 : 1, listed.Length);
            }

            // This id is taken to match no task, so the reassignment must return false and leave
            // every task with P1, the employee all workflows here were started for.
            var none = new StrukturaWniosek.SqlTask { Id = 999999 };
            Assert.False(StrukturaWniosekKierownikSdc.SqlUstawTaskUser(sql, none, KadryModule.GetInstance(s).Pracownicy.WgKodu["K1"]));
            Assert.All(WorkflowModule.GetInstance(s).Tasks.Cast<Task>(), t => Assert.Equal("P1", ((Pracownik)t.TaskUser).Kod));
        }
    }
}

/*
 * Creates an in-memory database, runs the add-on's database initializers, opens a session, then
 * prints the module's configuration and every automatic task with its template count.
 */
using System;
using System.Linq;
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Business.Db;

// The host's part: a new in-memory database, the add-on's database initializers, a session.
var login = new Login(new Database(version: 0));
Host.InitializeDatabase(login, typeof(TimeTrackingCoreModule).Assembly);

using var session = login.CreateSession(true, false);
var core = TimeTrackingCoreModule.GetInstance(session);

var config = session.TimeTrackingCoreConfig();
// An unset default manager or deputy prints as "-".
Console.WriteLine($"Konfiguracja: TypStruktury={config.TypStruktury}, StrukturaHr={config.StrukturaHr}, " +
    $"DomyslnyKierownik={config.DomyslnyKierownik?.Nazwa ?? "-"}, DomyslnyZastepca={config.DomyslnyZastepca?.Nazwa ?? "-"}");

Console.WriteLine("Zadania automatyczne:");
// Symbol and type are left-aligned to 6 and 28 characters; the count is right-aligned to 2, so 3
// prints as " 3".
foreach (var task in core.AutoTasks.Cast<AutoTask>())
    Console.WriteLine($"  {task.Symbol,-6} {task.TypZadania,-28} szablony: {task.PowiadomienieAutoTask.Count(),2}  {task.Nazwa}");

using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.CRM;
using Soneta.Types;
using Soneta.Workflow;
using System;
using System.CodeDom.Compiler;

namespace dorbenor.timetracking.Core;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
public static class StaticsTimeTrackingCoreModule
{
    public static TimeTrackingCoreModule GetTimeTrackingCore(this Session session)
    {
        return TimeTrackingCoreModule.GetInstance(session);
    }
    public static TResult Record<TResult>(this IRecordInvoker<DefWniosku, TResult> row, Action<TimeTrackingCoreModule.DefWnioskuRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.DefWnioskuRecord>)act)((TimeTrackingCoreModule.DefWnioskuRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<DefObiegowkaElem, TResult> row, Action<TimeTrackingCoreModule.DefObiegowkaElemRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.DefObiegowkaElemRecord>)act)((TimeTrackingCoreModule.DefObiegowkaElemRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<DefWnioskuKalendarz, TResult> row, Action<TimeTrackingCoreModule.DefWnioskuKalendarzRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.DefWnioskuKalendarzRecord>)act)((TimeTrackingCoreModule.DefWnioskuKalendarzRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<DefPrzyczyny, TResult> row, Action<TimeTrackingCoreModule.DefPrzyczynyRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.DefPrzyczynyRecord>)act)((TimeTrackingCoreModule.DefPrzyczynyRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<DefPracaZdalna, TResult> row, Action<TimeTrackingCoreModule.DefPracaZdalnaRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.DefPracaZdalnaRecord>)act)((TimeTrackingCoreModule.DefPracaZdalnaRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<PowiadomienieWniosek, TResult> row, Action<TimeTrackingCoreModule.PowiadomienieWniosekRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.PowiadomienieWniosekRecord>)act)((TimeTrackingCoreModule.PowiadomienieWniosekRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<StrukturaWniosek, TResult> row, Action<TimeTrackingCoreModule.StrukturaWniosekRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.StrukturaWniosekRecord>)act)((TimeTrackingCoreModule.StrukturaWniosekRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<PoziomStruktura, TResult> row, Action<TimeTrackingCoreModule.PoziomStrukturaRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.PoziomStrukturaRecord>)act)((TimeTrackingCoreModule.PoziomStrukturaRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<Dzial, TResult> row, Action<TimeTrackingCoreModule.DzialRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.DzialRecord>)act)((TimeTrackingCoreModule.DzialRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<DzialPracownik, TResult> row, Action<TimeTrackingCoreModule.DzialPracownikRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.DzialPracownikRecord>)act)((TimeTrackingCoreModule.DzialPracownikRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<DzialPracownikZaklad, TResult> row, Action<TimeTrackingCoreModule.DzialPracownikZakladRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.DzialPracownikZakladRecord>)act)((TimeTrackingCoreModule.DzialPracownikZakladRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<DzialWydzialu, TResult> row, Action<TimeTrackingCoreModule.DzialWydzialuRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.DzialWydzialuRecord>)act)((TimeTrackingCoreModule.DzialWydzialuRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<PracownikExt, TResult> row, Action<TimeTrackingCoreModule.PracownikExtRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.PracownikExtRecord>)act)((TimeTrackingCoreModule.PracownikExtRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<TimeTrackingCoreConfig, TResult> row, Action<TimeTrackingCoreModule.TimeTrackingCoreConfigRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.TimeTrackingCoreConfigRecord>)act)((TimeTrackingCoreModule.TimeTrackingCoreConfigRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<KonfiguracjaUI, TResult> row, Action<TimeTrackingCoreModule.KonfiguracjaUIRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.KonfiguracjaUIRecord>)act)((TimeTrackingCoreModule.KonfiguracjaUIRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<ZmianyIWniosek, TResult> row, Action<TimeTrackingCoreModule.ZmianyIWniosekRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.ZmianyIWniosekRecord>)act)((TimeTrackingCoreModule.ZmianyIWniosekRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<AutoTask, TResult> row, Action<TimeTrackingCoreModule.AutoTaskRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.AutoTaskRecord>)act)((TimeTrackingCoreModule.AutoTaskRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<AutoTaskLog, TResult> row, Action<TimeTrackingCoreModule.AutoTaskLogRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.AutoTaskLogRecord>)act)((TimeTrackingCoreModule.AutoTaskLogRecord)rec));
    public static TResult Record<TResult>(this IRecordInvoker<AutoTaskPowiadomienie, TResult> row, Action<TimeTrackingCoreModule.AutoTaskPowiadomienieRecord> action)
        
       => row.InvokeAction(action, (rec, act) => ((Action<TimeTrackingCoreModule.AutoTaskPowiadomienieRecord>)act)((TimeTrackingCoreModule.AutoTaskPowiadomienieRecord)rec));
}

/*
 * Returns 1 for no arguments, a failed Activate call or an unknown interface name, and 0
 * otherwise. The Activate path prints either the exception message or the remote address it
 * reached. Any other first argument is resolved by reflection to a class implementing that
 * interface. That class's GetConvertDictionary(null) labels are printed for the given codes, or
 * for every key when no codes are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.KPI.IService.Proxy;

namespace Example
{
    /// <summary>
    /// Does a host's part: "Activate" calls the KPI service's keep-alive; an I*Convert interface
    /// name, with or without codes, prints labels from the converter that implements it.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: Activate | <I*Convert interface> [code ...]");
                return 1;
            }
            if (args[0] == "Activate")
            {
                var kpi = KpiProxy.GetInstance();
                try
                {
                    kpi.Activate();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    return 1;
                }
                Console.WriteLine("The KPI service answered at " + ((IClientChannel)kpi).RemoteAddress.Uri);
                return 0;
            }

            Assembly library = typeof(KpiProxy).Assembly;
            // An unknown name gives null rather than throwing. For example, IKpiStatusConvert
            // becomes SCM.Contract.ConvertValue.KPI.IKpiStatusConvert, and it is looked up only
            // within KpiProxy's assembly.
            Type lookup = library.GetType("SCM.Contract.ConvertValue.KPI." + args[0]);
            // IsClass excludes the interface itself, which IsAssignableFrom would also accept, and
            // the first matching class wins.
            Type converter = lookup == null ? null : library.GetTypes().FirstOrDefault(t => t.IsClass && lookup.IsAssignableFrom(t));
            if (converter == null)
            {
                Console.WriteLine("No class implements " + args[0]);
                return 1;
            }
            // Throws if the class lacks a public parameterless constructor or does not implement
            // IConvertValue.
            Dictionary<string, string> labels = ((IConvertValue)Activator.CreateInstance(converter)).GetConvertDictionary(null);
            foreach (string code in args.Length > 1 ? args.Skip(1) : labels.Keys)
            {
                Console.WriteLine(labels.TryGetValue(code, out string label) ? code + " " + label : code + " has no label");
            }
            return 0;
        }
    }
}

/*
 * Holds a fixed array of assemblies: the executing one plus those defining AndroidJavaException,
 * object, Boo's AbstractGenerator and the UnityScript compiler.
 */
using Boo.Lang;
using System;
using UnityEngine;
using System.Reflection;
using UnityScript.Lang;

[Serializable]
class EvalAssemblyReferences {
    [NonSerialized]
    public static readonly Assembly[] Value = new Assembly[]{Assembly.GetExecutingAssembly(), typeof(AndroidJavaException).Assembly, typeof(object).Assembly, typeof(Boo.Lang.AbstractGenerator).Assembly, typeof(UnityScript.UnityScriptCompiler).Assembly};
}

// Stand-in for the UnityScript evaluator: Eval hands the expression to DynamicExpresso, set up
// once per evaluation domain from the imports and assembly references of the domain's provider.
using System.Linq;
using System.Reflection;
using DynamicExpresso;

namespace UnityScript
{
    // The game only names this type's assembly.
    public class UnityScriptCompiler
    {
    }
}

namespace UnityScript.Lang
{
    // The game imports this namespace and uses nothing in it.
    internal static class Namespace
    {
    }
}

namespace UnityScript.Scripting.Pipeline
{
    // The game imports this namespace and uses nothing in it.
    internal static class Namespace
    {
    }
}

namespace UnityScript.Scripting
{
    public interface IEvaluationDomainProvider
    {
        EvaluationDomain GetEvaluationDomain();
        string[] GetImports();
        Assembly[] GetAssemblyReferences();
    }

    // Keeps the interpreter once it is set up, for every Eval made through the same provider.
    public class EvaluationDomain
    {
        internal Interpreter interpreter;
    }

    // The public fields of a context are visible by name to the code that it evaluates.
    public class EvaluationContext
    {
        internal readonly IEvaluationDomainProvider provider;

        public EvaluationContext(IEvaluationDomainProvider provider)
        {
            this.provider = provider;
        }

        public EvaluationContext()
        {
        }
    }

    public static class Evaluator
    {
        public static object Eval(EvaluationContext context, string code)
        {
            var domain = context.provider.GetEvaluationDomain();
            if (domain.interpreter == null)
            {
                // The code may use the public types of the imported namespaces in the referenced
                // assemblies.
                var imports = context.provider.GetImports();
                domain.interpreter = new Interpreter();
                foreach (var type in context.provider.GetAssemblyReferences().SelectMany(assembly => assembly.GetExportedTypes()))
                    if (imports.Contains(type.Namespace))
                        domain.interpreter.Reference(type);
            }
            var fields = context.GetType().GetFields().Select(field => new Parameter(field.Name, field.FieldType, field.GetValue(context)));
            return domain.interpreter.Eval(code, fields.ToArray());
        }
    }
}

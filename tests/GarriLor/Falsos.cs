using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using global::GarriLor;

namespace Tests.GarriLor
{
    /// <summary>
    /// Doubles for the host the library runs in: interfaces answer from a dictionary (default
    /// values otherwise) and the abstract ClsNFeFramework answers GetParametrizacoesNFe and
    /// GetDadosEmpresa; any other member of it throws.
    /// </summary>
    public static class Falsos
    {
        private static readonly Dictionary<string, object> _framework = new Dictionary<string, object>();

        public static T Interface<T>(Dictionary<string, object> valores)
        {
            return (T)new Proxy(typeof(T), valores).GetTransparentProxy();
        }

        private class Proxy : RealProxy
        {
            private readonly Dictionary<string, object> _valores;

            public Proxy(Type tipo, Dictionary<string, object> valores) : base(tipo) { _valores = valores; }

            public override IMessage Invoke(IMessage msg)
            {
                var chamada = (IMethodCallMessage)msg;
                string nome = chamada.MethodName.StartsWith("get_") ? chamada.MethodName.Substring(4) : chamada.MethodName;
                object valor;
                if (!_valores.TryGetValue(nome, out valor))
                {
                    Type tipo = ((MethodInfo)chamada.MethodBase).ReturnType;
                    valor = tipo.IsValueType && tipo != typeof(void) ? Activator.CreateInstance(tipo) : null;
                }
                return new ReturnMessage(valor, null, 0, chamada.LogicalCallContext, chamada);
            }
        }

        public static object Responder(string membro)
        {
            object valor;
            if (_framework.TryGetValue(membro, out valor)) return valor;
            throw new NotSupportedException(membro);
        }

        /// <summary>The host's database (GetBD), for the clients that read their settings from it; null takes it away.</summary>
        public static void Banco(global::GarriLor.INFeFrameworkDB banco)
        {
            if (banco == null) _framework.Remove("GetBD"); else _framework["GetBD"] = banco;
        }

        /// <summary>Registra como instância do framework uma subclasse que responde com os objetos dados.</summary>
        public static void Framework(global::GarriLor.Parametrizacoes.IParametrizacoes parametrizacoes, global::GarriLor.DadosEmpresa.IDadosEmpresa dadosEmpresa)
        {
            _framework["GetParametrizacoesNFe"] = parametrizacoes;
            _framework["GetDadosEmpresa"] = dadosEmpresa;
            _framework["GetPossiveisOrigensNFe"] = new List<ClsNFeFrameworkColumnDB>();  // a host with no documents of its own to issue NF-e from
            _framework["GetCidade"] = dadosEmpresa.Cidade;  // a host whose only city is the company's (the MDF-e's places read back by id)
            if (ClsNFeFramework.GetInstancia()?.GetType() == _tipo.Value) return;
            // SetInstancia registra a instância e só depois lê a versão do banco (GetBD), que o
            // framework de teste não tem.
            try { ClsNFeFramework.SetInstancia((ClsNFeFramework)Activator.CreateInstance(_tipo.Value)); }
            catch (NotSupportedException) { }
        }

        private static readonly Lazy<Type> _tipo = new Lazy<Type>(() =>
        {
            ModuleBuilder modulo = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("FrameworkFalso"), AssemblyBuilderAccess.Run).DefineDynamicModule("FrameworkFalso");
            TypeBuilder tipo = modulo.DefineType("FrameworkFalso", TypeAttributes.Public, typeof(ClsNFeFramework));
            ConstructorInfo baseCtor = typeof(ClsNFeFramework).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            ILGenerator il = tipo.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, Type.EmptyTypes).GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Call, baseCtor);
            il.Emit(OpCodes.Ret);
            foreach (MethodInfo m in typeof(ClsNFeFramework).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (!m.IsAbstract) continue;
                Type[] parametros = Array.ConvertAll(m.GetParameters(), p => p.ParameterType);
                il = tipo.DefineMethod(m.Name, (m.Attributes & ~MethodAttributes.Abstract & ~MethodAttributes.NewSlot) | MethodAttributes.Virtual, m.ReturnType, parametros).GetILGenerator();
                il.Emit(OpCodes.Ldstr, m.Name);
                il.Emit(OpCodes.Call, typeof(Falsos).GetMethod(nameof(Responder)));
                if (m.ReturnType == typeof(void)) il.Emit(OpCodes.Pop);
                else if (m.ReturnType.IsValueType) il.Emit(OpCodes.Unbox_Any, m.ReturnType);
                else il.Emit(OpCodes.Castclass, m.ReturnType);
                il.Emit(OpCodes.Ret);
            }
            return tipo.CreateType();
        });
    }
}

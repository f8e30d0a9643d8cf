// Stand-in for BeatyBit.Armature, which is not served here: only the calls the Home scopes make.
// A Builder answers a type from its own rules, else from its parents' rules, and fails for a type no rule builds.
using System;
using System.Collections.Generic;
using System.Linq;
using BeatyBit.Armature.Core;

namespace BeatyBit.Armature.Core
{
  public class Builder
  {
    private readonly Builder[] _parentBuilders;
    private readonly Dictionary<Type, Func<object>> _rules = new Dictionary<Type, Func<object>>();

    public Builder(params Builder[] parentBuilders)
    {
      _parentBuilders = parentBuilders;
    }

    internal void AddRule(Type type, Func<object> rule) => _rules[type] = rule;

    public object Build(Type type)
    {
      if (TryBuild(type, out var value))
        return value;
      throw new InvalidOperationException($"No rule builds {type}");
    }

    private bool TryBuild(Type type, out object value)
    {
      value = null;
      if (_rules.TryGetValue(type, out var rule))
      {
        value = rule();
        return true;
      }
      foreach (var parent in _parentBuilders)
        if (parent.TryBuild(type, out value))
          return true;
      return false;
    }

    // the public constructor with the most parameters, each built by this builder
    internal object Create(Type type)
    {
      var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
      return constructor.Invoke(constructor.GetParameters().Select(p => Build(p.ParameterType)).ToArray());
    }
  }
}

namespace BeatyBit.Armature
{
  public static class BuilderTreatExtension
  {
    public static TreatTuner<T> Treat<T>(this Builder builder) => new TreatTuner<T>(builder);
  }

  public class TreatTuner<T>
  {
    private readonly Builder _builder;

    public TreatTuner(Builder builder)
    {
      _builder = builder;
    }

    public void AsInstance(T instance) => _builder.AddRule(typeof(T), () => instance);

    public void As<TOther>() => _builder.AddRule(typeof(T), () => _builder.Build(typeof(TOther)));

    public CreationTuner AsIs() => AsCreated<T>();

    public CreationTuner AsCreated<TImpl>() where TImpl : T =>
      new CreationTuner(_builder, typeof(T), () => _builder.Create(typeof(TImpl)));

    public CreationTuner AsCreatedWith(Func<T> create) => new CreationTuner(_builder, typeof(T), () => create());
  }

  public class CreationTuner
  {
    private readonly Builder _builder;
    private readonly Type _type;
    private readonly Func<object> _create;

    public CreationTuner(Builder builder, Type type, Func<object> create)
    {
      _builder = builder;
      _type = type;
      _create = create;
      builder.AddRule(type, create);
    }

    public void AsSingleton()
    {
      var instance = new Lazy<object>(_create);
      _builder.AddRule(_type, () => instance.Value);
    }
  }
}

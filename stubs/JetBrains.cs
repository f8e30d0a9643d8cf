// Stand-ins for JetBrains packages, none of which is used here: JetBrains.Annotations, JetBrains.Lifetimes
// and JetBrains.Common.ArmatureExtension, with only the members the Home calls.
using System;
using BeatyBit.Armature;
using BeatyBit.Armature.Core;
using JetBrains.Lifetimes;

namespace JetBrains.Annotations
{
  [AttributeUsage(AttributeTargets.All)]
  public sealed class NotNullAttribute : Attribute
  {
  }

  [AttributeUsage(AttributeTargets.All)]
  public sealed class CanBeNullAttribute : Attribute
  {
  }
}

namespace JetBrains.Lifetimes
{
  public struct Lifetime
  {
  }
}

namespace JetBrains.Common.ArmatureExtension
{
  public interface IFactory
  {
  }

  public class StandardFactory<TFactory> : IFactory where TFactory : IFactory
  {
    public Builder Builder { get; }

    public StandardFactory(Builder[] parentBuilders)
    {
      Builder = new Builder(parentBuilders);
    }

    public T Create<T>() => (T)Builder.Build(typeof(T));
  }

  public static class CreationTunerExtension
  {
    // a singleton for the lifetime; the stand-in Lifetime never ends
    public static void AsSingleton(this CreationTuner tuner, Lifetime lifetime) => tuner.AsSingleton();
  }
}

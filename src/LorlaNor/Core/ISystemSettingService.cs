/*
 * Declares access to stored system settings. It reads single values by class key and key with a
 * fallback default, lists the raw settings for a class key, loads typed setting objects and saves
 * updates.
 */
using EntityModel.Internal;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LorlaNor.Core.Configuration;

namespace LorlaNor.Core
{
  public interface ISystemSettingService
  {
    Task<T> GetSettingByKey<T>(string classKey, string key, T defaultValue = default);

    Task<IList<SystemSetting>> GetSettings(string classKey);

    /// <summary>
    /// The LoadSetting overloads accept an optional preloaded setting list, which defaults to null.
    /// </summary>
    Task<T> LoadSetting<T>(IList<SystemSetting> settingValues = null) where T : ISystemSetting, new();

    Task<ISystemSetting> LoadSetting(Type type, IList<SystemSetting> settingValues = null);

    Task<T> LoadSetting<T>(T settings);

    T Resolve<T>() where T : ISystemSetting, new();

    Task<int> UpdateSetting(List<SystemSetting> settings);
  }
}

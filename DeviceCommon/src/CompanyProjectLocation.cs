/*
 * Stores the nation, province and city codes and names chosen for a project and raises the
 * standard PropertyChanged event with the member's name on every real change; CompanyProject
 * listens to it and reports any of them as a location change. LimitPropsContractResolver lets
 * Json.NET keep only, or leave out, a named set of properties when serializing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace DeviceCommon
{
    [Serializable]
    public class CompanyProjectLocation : INotifyPropertyChanged
    {

        /// <summary>
        /// All six backing fields start as empty strings, so assigning an empty string raises
        /// nothing while assigning null counts as a change.
        /// </summary>
        private string _nationCode = "";
        public string nationCode
        {
            set
            {
                if (_nationCode != value)
                {
                    _nationCode = value;
                    NotifyPropertyChanged("nationCode");
                }
            }
            get { return _nationCode; }
        }

        private string _provinceCode = "";
        public string provinceCode
        {
            set
            {
                if (_provinceCode != value)
                {
                    _provinceCode = value;
                    NotifyPropertyChanged("provinceCode");
                }
            }
            get { return _provinceCode; }
        }


        private string _cityCode = "";
        public string cityCode
        {
            set
            {
                if (_cityCode != value)
                {
                    _cityCode = value;
                    NotifyPropertyChanged("cityCode");
                }
            }
            get { return _cityCode; }
        }


        private string _nationName = "";
        /// <summary>
        /// 记录大概用户，国家的英文地址
        /// </summary>
        public string nationName
        {
            set
            {
                if (_nationName != value)
                {
                    _nationName = value;
                    NotifyPropertyChanged("nationName");
                }
            }
            get { return _nationName; }
        }

        private string _provinceName = "";
        public string provinceName
        {
            set
            {
                if (_provinceName != value)
                {
                    _provinceName = value;
                    NotifyPropertyChanged("provinceName");
                }
            }
            get { return _provinceName; }
        }


        private string _cityName = "";
        public string cityName
        {
            set
            {
                if (_cityName != value)
                {
                    _cityName = value;
                    NotifyPropertyChanged("cityName");
                }
            }
            get { return _cityName; }
        }


        /// <summary>
        /// Standard INotifyPropertyChanged, so data binding and CompanyProject can both observe
        /// these fields.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable]
    public class LimitPropsContractResolver : DefaultContractResolver
    {
        /// <summary>
        /// Must not be null: CreateProperties calls Contains on it for every property of every type
        /// the resolver sees.
        /// </summary>
        string[] props = null;
        bool retain;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="props">传入的属性数组</param>
        /// <param name="retain">true:表示props是需要保留的字段  false:表示props是要排除的字段</param>
        public LimitPropsContractResolver(string[] props, bool retain = true)
        {
            this.props = props;
            this.retain = retain;
        }

        /// <summary>
        /// Filters the properties the default resolver found. With props nationCode and cityCode
        /// and retain true, only those two are written; with retain false, every other property is
        /// written. Matching uses the JSON property name and is case-sensitive, so a renamed
        /// property must be listed under its JSON name.
        /// </summary>
        protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
        {
            IList<JsonProperty> list = base.CreateProperties(type, memberSerialization);
            return list.Where(p =>
            {
                if (retain)
                {
                    return props.Contains(p.PropertyName);
                }
                else
                {
                    return !props.Contains(p.PropertyName);
                }

            }).ToList();
        }
    }
}

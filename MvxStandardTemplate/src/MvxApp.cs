/*
 * Sets up MvvmCross dependency injection at startup. Creatable types whose names end in "Service"
 * are registered under their interfaces, and those ending in "Repository" under their own types,
 * all as lazy singletons built on first resolve. The method then registers the dialog singleton,
 * the settings store, AppSettings and the JSON converter, and makes CustomAppStart the start
 * object.
 */
using FFImageLoading;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Plugin;
using MvvmCross.Plugin.Json;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.ThirdParty;
using MvvmCross.Base;
using Acr.UserDialogs;
using MvxStandardTemplate.Helper;

namespace MvxStandardTemplate
{
    public class MvxApp : MvxApplication
    {
        public override void Initialize()
        {
            //注册服务、数据仓库
            CreatableTypes()
                .EndingWith("Service")
                .AsInterfaces()
                .RegisterAsLazySingleton();

            CreatableTypes()
                .EndingWith("Repository")
                .AsTypes()
                .RegisterAsLazySingleton();

            Mvx.IoCProvider.RegisterSingleton<IUserDialogs>(() => UserDialogs.Instance);

            //注册应用配置服务
            Mvx.IoCProvider.RegisterSingleton(Plugin.Settings.CrossSettings.Current);
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IAppSettings, AppSettings>();

            // RegisterType builds a new converter on each resolve rather than sharing one
            // instance.
            Mvx.IoCProvider.RegisterType<IMvxJsonConverter, MvxJsonConverter>();

            RegisterCustomAppStart<CustomAppStart>();
        }
    }
}

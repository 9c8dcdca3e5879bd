/*
 * Finds page types by scanning folders for plugin DLLs, then builds page objects from them on
 * request. Each LoadAssemblies call first adds the built-in index page, then the plugin types.
 * ProvidePage and the other lookups create pages through CreateInstance, which stores each new
 * page under its id while caching is on. When a page's control is a Form, CreateInstance hooks its
 * Load event: once the form loads, the pages linked from it are precached and the page is told its
 * owner's id. Other pages are sized to the first open form's page panel. Failures are shown,
 * traced and rethrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder {
     /// <summary>
     /// Holds the page types found in plugin libraries and, while caching is on, one instance per
     /// page id. Type lookups and the cache dictionary both match ids case-insensitively.
     /// </summary>
     internal sealed class PageObjectProvider {
          private List<PageTypeData> pageTypes = new List<PageTypeData>();
          /// <summary>
          /// Null until EnableCache is first set to true; every read is guarded by enableCache,
          /// which only that setter can turn on.
          /// </summary>
          private Dictionary<string, IPage> pageCache;
          private bool enableCache;

          public int Count { get { return pageTypes.Count; } }
          public bool EnableCache {
               get { return enableCache; }
               set {
                    enableCache = value;
                    // Turning caching off keeps the dictionary and its pages, and turning it back
                    // on reuses them.
                    if (value) {
                         if (pageCache == null) {
                              pageCache = new Dictionary<string, IPage>(StringComparer.CurrentCultureIgnoreCase);
                         }
                    }
               }
          }

          public void LoadAssemblies(IEnumerable paths) {
               try {
                    // Holds file names already scanned, so a DLL with the same name in a later
                    // folder is skipped; the match is case-sensitive.
                    List<string> assemblyCache = new List<string>();
                    // Added on every call, before any plugin type.
                    pageTypes.Add(new PageTypeData(typeof(MiteVio.DRADEBEX.CoreGadgets.PageBuilder.Menu.IndexPage)));

                    foreach (string path in paths) {
                         // Only the top level of each folder is searched; a missing folder throws
                         // and ends the whole load through the handler below.
                         string[] files = Directory.GetFiles(path, "*.dll");
                         foreach (string filePath in files) {
                              string fileName = Path.GetFileName(filePath);
                              // Skips the DLL named like the executing assembly, so the core
                              // library is not scanned as a plugin.
                              if (!Path.GetFileNameWithoutExtension(fileName).Equals(Assembly.GetExecutingAssembly().GetName().Name) && !assemblyCache.Contains(fileName)) {
                                   foreach (Type type in AnalyzeAssembly(filePath)) {
                                        pageTypes.Add(new PageTypeData(type));
                                   }
                                   assemblyCache.Add(fileName);
                              }
                         }
                    }
               } catch (Exception caught) {
                    PrimaryGears.ShowError("System", "アセンブリの読み込みに失敗しました。");
                    LogSender.SendTraceLog(TraceType.Error, caught);
                    // Any failure empties the whole list, including types found before the error,
                    // and then rethrows.
                    pageTypes.Clear();
                    throw;
               }
          }

          public void LoadAssemblies(params string[] paths) {
               // The cast sends the call to the IEnumerable overload instead of back into this
               // one.
               LoadAssemblies((IEnumerable)paths);
          }

          public bool IsKnownPage(string pageId) {
               return pageTypes.Exists(delegate(PageTypeData value) { return (string.Compare(value.PageDefinition.PageId, pageId, true) == 0); });
          }

          /// <summary>
          /// Passing true switches caching on first. Without it, nothing is created unless caching
          /// is already on. Types whose id is already cached are skipped.
          /// </summary>
          public void PrecacheAllPages(bool forces) {
               if (forces) {
                    EnableCache = true;
               }

               if (EnableCache) {
                    foreach (PageTypeData oneOfTheTypes in pageTypes) {
                         if (!pageCache.ContainsKey(oneOfTheTypes.PageDefinition.PageId)) {
                              // CreateInstance adds each new page to pageCache itself, so nothing
                              // is stored here.
                              CreateInstance(oneOfTheTypes.Type);
                         }
                    }
               }
          }

          public void PrecacheLinkedPagesOf(IPage page) {
               if (enableCache) {
                    // The flag is set only after all links are walked, so later calls for the same
                    // type do nothing. Recursion stops at ids already cached, and CreateInstance
                    // caches each page before it returns.
                    PageTypeData pagetype = pageTypes.Find(delegate(PageTypeData value) { return (string.Compare(value.PageDefinition.PageId, page.PageId, true) == 0); });
                    if (pagetype != null && !pagetype.InstantiatedByPageLinkage) {
                         foreach (string nextPageId in pagetype.PageLinkage.NextPagesFromThis) {
                              if (!pageCache.ContainsKey(nextPageId)) {
                                   // A linked id with no registered type throws
                                   // PageNotFoundException.
                                   IPage nextPage = CreateInstance(nextPageId);
                                   PrecacheLinkedPagesOf(nextPage);
                              }
                         }

                         pagetype.InstantiatedByPageLinkage = true;
                    }
               }
          }

          public IPage ProvidePage(string pageId) {
               IPage page;
               // With caching off, a new page is built on every call; on a cache miss, the new
               // page is also stored through CreateInstance.
               if (!enableCache || !pageCache.TryGetValue(pageId, out page)) {
                    page = CreateInstance(pageId);
               }

               return page;
          }

          public IPage GetPageOfTypeData(Predicate<PageTypeData> condition) {
               PageTypeData type = pageTypes.Find(condition);

               if (type == null) {
                    return null;
               } else {
                    if (enableCache) {
                         foreach (IPage page in pageCache.Values) {
                              // Matches cached pages by exact runtime type, not by id, and returns
                              // the first hit in dictionary order.
                              if (page.GetType().Equals(type.Type)) {
                                   return page;
                              }
                         }
                    }

                    // Reached on no cached match or with caching off, and caches the new page when
                    // caching is on.
                    return CreateInstance(type.Type);
               }
          }

          public PageTypeData GetTypeDataOfPage(IPage page) {
               return pageTypes.Find(delegate(PageTypeData value) { return (string.Compare(value.PageDefinition.PageId, page.PageId, true) == 0); });
          }

          private List<Type> AnalyzeAssembly(string targetPath) {
               try {
                    List<Type> result = new List<Type>();

                    // LoadFile needs an absolute path, so relative folders are resolved against
                    // the current directory first.
                    Assembly assembly = Assembly.LoadFile(Path.GetFullPath(targetPath));
                    foreach (Type type in assembly.GetTypes()) {
                         // GetInterface matches on the simple name, so an implemented interface
                         // named IPage from any namespace counts.
                         if (!type.IsInterface && type.GetInterface("IPage") != null) {
                              result.Add(type);
                         }
                    }

                    return result;
               } catch (FileLoadException caught) {
                    PrimaryGears.ShowError("System", string.Format("アセンブリのロードに失敗しました。{0,2}File={1}{0,2}{2}", Environment.NewLine, targetPath, caught.Message));
                    LogSender.SendTraceLog(TraceType.Error, caught);
                    throw;
               } catch (ReflectionTypeLoadException caught) {
                    PrimaryGears.ShowError("System", string.Format("型情報の生成に失敗しました。{0,2}File={1}{0,2}{2}", Environment.NewLine, targetPath, caught.Message));
                    LogSender.SendTraceLog(TraceType.Error, caught);
                    throw;
               } catch (BadImageFormatException caught) {
                    PrimaryGears.ShowError("System", string.Format("指定されたアセンブリは壊れています。{0,2}File={1}{0,2}{2}", Environment.NewLine, targetPath, caught.Message));
                    LogSender.SendTraceLog(TraceType.Error, caught);
                    throw;
               } catch (Exception caught) {
                    PrimaryGears.ShowError("System", caught.Message);
                    LogSender.SendTraceLog(TraceType.Error, caught);
                    throw;
               }
          }

          private IPage CreateInstance(Type source) {
               try {
                    // The as-cast turns an object that isn't an IPage into null, which is reported
                    // below as a PageControlException.
                    IPage page = Activator.CreateInstance(source) as IPage;
                    if (page == null) {
                         throw new PageControlException(string.Format("ページオブジェクトの作成に失敗しました。{0,2}Type={1}", Environment.NewLine, source.FullName));
                    }

                    Form form = page.Control as Form;
                    if (form != null) {
                         form.Load += delegate(object sender, EventArgs e) {
                              #region prs
                              // BeginInvoke queues both steps to run after the Load handler
                              // returns, not inside it.
                              form.BeginInvoke(new MethodInvoker(delegate {
                                   PrecacheLinkedPagesOf(page);
                              }));

                              // The owner is read when the form loads, so it must be set before
                              // the form is shown.
                              IPage ownerPage = FindOwnerPage(form);
                              if (ownerPage != null) {
                                   form.BeginInvoke(new MethodInvoker(delegate {
                                        page.OnPageChanged(new PageChangedEventArgs(PageHostEvent.PageActivated, ownerPage.PageId));
                                   }));
                              } else {
                                   // Thrown from the Load event after CreateInstance has returned,
                                   // so the catch blocks here do not see it.
                                   throw new PageControlException(string.Format("ページ \"{0}\" の親ページが存在しません。", source.FullName));
                              }
                              #endregion
                         };
                    } else {
                         // Searches only direct children of the first open form; if no pagePanel
                         // is found, the page keeps its own size.
                         Control[] panels = Application.OpenForms[0].Controls.Find("pagePanel", false);
                         if (panels.Length > 0) {
                              page.Control.Size = panels[0].Size;
                         }
                    }

                    if (enableCache) {
                         // Add throws if the id is already cached (ignoring case), and the general
                         // handler below reports and rethrows it.
                         pageCache.Add(page.PageId, page);
                    }

                    return page;
               } catch (MissingMethodException caught) {
                    PrimaryGears.ShowError("System", string.Format("型にデフォルトコンストラクタが存在しません。{0,2}Type={1}{0,2}{2}", Environment.NewLine, source.Name, caught.Message));
                    LogSender.SendTraceLog(TraceType.Error, caught);
                    throw;
               } catch (TargetInvocationException caught) {
                    PrimaryGears.ShowError("System", string.Format("型のコンストラクタにてエラーが発生しました。{0,2}Type={1}{0,2}{2}", Environment.NewLine, source.Name, caught.Message));
                    LogSender.SendTraceLog(TraceType.Error, caught);
                    throw;
               } catch (TypeLoadException caught) {
                    PrimaryGears.ShowError("System", string.Format("型のインスタンスが作成できません。。{0,2}Type={1}{0,2}{2}", Environment.NewLine, source.Name, caught.Message));
                    LogSender.SendTraceLog(TraceType.Error, caught);
                    throw;
               } catch (Exception caught) {
                    PrimaryGears.ShowError("System", caught.Message);
                    LogSender.SendTraceLog(TraceType.Error, caught);
                    throw;
               }
          }

          private IPage CreateInstance(string pageId) {
               // Ids match ignoring case; if several types share an id, the first registered wins.
               PageTypeData type = pageTypes.Find(delegate(PageTypeData value) { return (string.Compare(value.PageDefinition.PageId, pageId, true) == 0); });
               if (type == null) {
                    throw new PageNotFoundException(pageId);
               }

               return CreateInstance(type.Type);
          }

          private IPage FindOwnerPage(Form form) {
               IPage result = null;
               if (form.Owner is PageHostForm) {
                    // The owner page is the first visible IPage directly inside the host's
                    // pagePanel; [0] throws if there is no such panel, and null is returned when
                    // no page is visible.
                    Control.ControlCollection owners = form.Owner.Controls.Find("pagePanel", false)[0].Controls;
                    foreach (Control item in owners) {
                         if (item is IPage && item.Visible) {
                              result = item as IPage;
                              break;
                         }
                    }
               } else {
                    // Any other owner must itself implement IPage.
                    result = form.Owner as IPage;
                    if (result == null) {
                         throw new PageControlException(string.Format("ページ \"{0}\" の親は有効なページオブジェクトではありません。", (form as IPage).PageId));
                    }
               }

               return result;
          }
     }
}

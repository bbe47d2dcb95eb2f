/*
 * Pushes local product groups and subgroups to the Tray store as categories. Items without a Tray
 * id are created by POST and get the returned id saved locally; items with one are updated by PUT.
 * When a group POST is refused because a category value is already taken, remote categories that
 * no local group points to are renamed with a timestamp and the send is retried. Failures are
 * rethrown with a message naming the item, keeping the original inner exception. Remote categories
 * are read in pages of 50 for renaming and for bulk deletion.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataSimple;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Sync
{
    public class ClsCategorySync : IDisposable
    {
        private readonly ClsCategoryController _controller;
        /// <summary>
        /// Shared session singleton, so its access token is read again on every request.
        /// </summary>
        private readonly ClsTraySessionSimple traySession = ClsTraySessionSimple.GetInstance();

        public ClsCategorySync()
        {
            _controller = new ClsCategoryController();
        }

        /// <summary>
        /// Groups go first because each subgroup sends its owner group's Tray id as ParentId, which
        /// a group gets only once it has been posted.
        /// </summary>
        public void Sync()
        {
            SyncGrupos();
            SyncSubGrupos();
        }

        #region GRUPOS
        private void SyncGrupos()
        {
            List<ClsGrupo> lst = ClsGrupo.GetSomenteProdutosSincronizadosComTray();
            foreach (ClsGrupo it in lst)
            {
                // A missing Tray id means the group was never created remotely, so it is posted;
                // otherwise the existing category is updated.
                if (!it.IdCategoriaTray.HasValue)
                    EnviarGrupo(it);
                else
                    AtualizarGrupo(it);
            }
        }

        private void EnviarGrupo(ClsGrupo g)
        {
            // Set only when the error body reports the "already been taken" cause; any other
            // failure is rethrown.
            bool LimparCache = false;
            try
            {
                ClsDefaultResponseContract resp = _controller.Post(ClsDados.GetInstancia().TrayConfig.UrlCategories, new ClsCategoryRequestContract()
                {
                    Name = g.Descricao,
                    Description = g.DescricaoDetalhada,
                    Slug = g.Descricao.ToUrlSlug(),
                    Title = g.Descricao,
                    SmallDescription = g.DescricaoDetalhada,
                    Metatag = new ClsCategoryMetatagContract(),
                    Active = g.Inativo ? 0 : 1
                }, new KeyValuePair<string, string>("access_token", traySession.AccessToken));

                // The returned id is saved through the full record loaded for this group, so the
                // next sync takes the update path.
                ClsGrupoFull full = ClsGrupoFull.Get(null, g);
                full.IdCategoriaTray = resp.Id;
                full.Update(full);
            }
            catch (Exception ex)
            {
                // The error body is expected as JSON in the inner exception's message. It is
                // parsed as dynamic so HasProperty can probe the nested causes.Category entry
                // before its name field is compared.
                dynamic errorResponse = JsonConvert.DeserializeObject<dynamic>(ex.InnerException.Message);
                if (HasProperty(errorResponse, "causes") && HasProperty(errorResponse.causes, "Category") && errorResponse.causes.Category.name == "This value has already been taken on Category.")
                    LimparCache = true;

                if (LimparCache)
                {
                    RenomearCategoriaSemVinculo();
                    // g itself was not changed by the failed post, so after the rename it is
                    // normally sent again by POST.
                    if (!g.IdCategoriaTray.HasValue)
                        EnviarGrupo(g);
                    else
                        AtualizarGrupo(g);
                }
                else
                {
                    string erro = $"- Não foi possível enviar o grupo \"{g.Codigo} - {g.Descricao}\".{Environment.NewLine}{Environment.NewLine}";
                    erro += $@"- Erro: {ex.Message}{Environment.NewLine}";

                    // The inner exception is passed on, so callers can still read the raw error
                    // text.
                    throw new Exception(erro, ex.InnerException);
                }
            }
            finally
            {
            }
        }

        private void AtualizarGrupo(ClsGrupo g)
        {
            try
            {
                // Unlike the POST, this body sends no Slug.
                _controller.Put($"{ClsDados.GetInstancia().TrayConfig.UrlCategories}/{g.IdCategoriaTray}", new ClsCategoryRequestContract()
                {
                    Name = g.Descricao,
                    Description = g.DescricaoDetalhada,
                    Title = g.Descricao,
                    SmallDescription = g.DescricaoDetalhada,
                    Metatag = new ClsCategoryMetatagContract(),
                    Active = g.Inativo ? 0 : 1
                }, new KeyValuePair<string, string>("access_token", traySession.AccessToken));
            }
            catch (Exception ex)
            {
                string erro = $"- Não foi possível atualizar o grupo \"{g.Codigo} - {g.Descricao}\".{Environment.NewLine}{Environment.NewLine}";
                erro += $@"Erro: {ex.Message}{Environment.NewLine}";

                throw new Exception(erro, ex.InnerException);
            }
        }
        #endregion
        #region SUBGRUPOS
        private void SyncSubGrupos()
        {
            List<ClsSubGrupo> lst = ClsSubGrupo.GetSomenteProdutosSincronizadosComTray();
            foreach (ClsSubGrupo it in lst)
            {
                if (!it.IdCategoriaTray.HasValue)
                    EnviarSubGrupo(it);
                else
                    AtualizarSubGrupo(it);
            }
        }

        private void EnviarSubGrupo(ClsSubGrupo s)
        {
            try
            {
                ClsDefaultResponseContract resp = _controller.Post(ClsDados.GetInstancia().TrayConfig.UrlCategories, new ClsCategoryRequestContract()
                {
                    Name = s.Descricao,
                    Description = s.DescricaoDetalhada,
                    Slug = s.Descricao.ToUrlSlug(),
                    Title = s.Descricao,
                    SmallDescription = s.DescricaoDetalhada,
                    Metatag = new ClsCategoryMetatagContract(),
                    ParentId = s.GetOwner().IdCategoriaTray,
                    Active = s.Inativo ? 0 : 1
                }, new KeyValuePair<string, string>("access_token", traySession.AccessToken));
                // The id is written straight onto the subgroup and saved, so later syncs update
                // instead of creating again.
                s.IdCategoriaTray = resp.Id;
                s.Update(s);
            }
            catch (Exception ex)
            {
                string erro = $"- Não foi possível enviar o subgrupo \"{s.Codigo} - {s.Descricao}\".{Environment.NewLine}{Environment.NewLine}";
                erro += $@"Erro: {ex.Message}{Environment.NewLine}";

                throw new Exception(erro, ex.InnerException);
            }
        }

        private void AtualizarSubGrupo(ClsSubGrupo s)
        {
            try
            {
                _controller.Put($"{ClsDados.GetInstancia().TrayConfig.UrlCategories}/{s.IdCategoriaTray}", new ClsCategoryRequestContract()
                {
                    Name = s.Descricao,
                    Description = s.DescricaoDetalhada,
                    Title = s.Descricao,
                    SmallDescription = s.DescricaoDetalhada,
                    Metatag = new ClsCategoryMetatagContract(),
                    ParentId = s.GetOwner().IdCategoriaTray,
                    Active = s.Inativo ? 0 : 1
                }, new KeyValuePair<string, string>("access_token", traySession.AccessToken));
            }
            catch (Exception ex)
            {
                string erro = $"- Não foi possível atualizar o subgrupo \"{s.Codigo} - {s.Descricao}\".{Environment.NewLine}{Environment.NewLine}";
                erro += $@"Erro: {ex.Message}{Environment.NewLine}";

                throw new Exception(erro, ex.InnerException);
            }
        }
        #endregion

        /// <summary>
        /// Frees category names held remotely: each remote category whose Id is not held by any
        /// synced local group is renamed. Categories linked only to subgroups are not in that list,
        /// so they are renamed too.
        /// </summary>
        internal void RenomearCategoriaSemVinculo()
        {
            List<ClsCategorySimpleResponseContract> categorias = ObterCategorias();

            foreach (var categoria in categorias)
            {
                // The group list is reloaded for each remote category rather than once before the
                // loop.
                List<ClsGrupo> lstGrupos = ClsGrupo.GetSomenteProdutosSincronizadosComTray();
                if (!lstGrupos.Any(it => it.IdCategoriaTray == categoria.Id))
                {
                    try
                    {
                        // The request goes through a fresh instance with its own controller, using
                        // the same session token.
                        ClsCategorySync prov = new ClsCategorySync();
                        // Millisecond precision keeps names distinct when several categories are
                        // renamed in quick succession.
                        string novaDescrição = "Renomeada_em_" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        prov._controller.Put($"{ClsDados.GetInstancia().TrayConfig.UrlCategories}/{categoria.Id}", new ClsCategoryRequestContract()
                        {
                            Name = novaDescrição,
                            Description = novaDescrição
                        }, new KeyValuePair<string, string>("access_token", prov.traySession.AccessToken));
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message, ex.InnerException);
                    }
                }
            }
        }

        /// <summary>
        /// Renames unlinked categories, then tries to delete every remote category. A refusal
        /// because of subcategories flags another full pass. A refusal because of products is
        /// skipped. Any other error is rethrown. Example: if a parent is listed before its only
        /// child, the parent fails in pass one and the child is deleted, then pass two deletes the
        /// parent.
        /// </summary>
        internal void LimparCadastro()
        {
            bool possuiSubGrupo = false;

            RenomearCategoriaSemVinculo();
            List<ClsCategorySimpleResponseContract> categorias = ObterCategorias();
            foreach (var cat in categorias)
            {
                try
                {
                    var resp = _controller.Delete($"{ClsDados.GetInstancia().TrayConfig.UrlCategories}/{cat.Id}", new KeyValuePair<string, string>("access_token", traySession.AccessToken));
                }
                catch (Exception ex)
                {
                    // The error body is expected as JSON in the inner exception's message, with a
                    // Causes list of plain strings.
                    var errorResponse = JsonConvert.DeserializeObject<ClsDefaultResponseContract>(ex.InnerException.Message);
                    if (errorResponse.Causes.Any(it => it == "Category has related subcategories."))
                        possuiSubGrupo = true;
                    else if (!errorResponse.Causes.Any(it => it == "Category has related products."))
                        throw;
                }
            }

            // Passes repeat until one pass has no subcategory refusals. Categories kept only
            // because of products do not trigger a repeat.
            if (possuiSubGrupo)
                LimparCadastro();
        }

        /// <summary>
        /// Reads every remote category page by page. Example: Total 120 with limit 50 gives
        /// Ceiling(2.4) = 3, so pages 1 to 3 are requested. With Total 0, the do-while still makes
        /// one request and then stops.
        /// </summary>
        private List<ClsCategorySimpleResponseContract> ObterCategorias()
        {
            List<ClsCategorySimpleResponseContract> ret = new List<ClsCategorySimpleResponseContract>();
            long page = 1;
            long limit = 50;
            long? totalPages = null;
            do
            {
                var resp = _controller.Get(ClsDados.GetInstancia().TrayConfig.UrlCategories, new KeyValuePair<string, string>("access_token", traySession.AccessToken), new KeyValuePair<string, string>("limit", limit.ToString()), new KeyValuePair<string, string>("page", page.ToString()));
                // The page count comes from the first response only, so categories added during
                // the loop do not extend it.
                if (totalPages == null)
                    totalPages = (long)Math.Ceiling((decimal)resp.Paging.Total / limit);
                ret.AddRange(resp.Categories.Select(it => it.Category));
                page++;
            } while (page <= totalPages);
            return ret;
        }

        /// <summary>
        /// Nothing is released here; it only suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Checks a dynamic value three ways in order: dictionary keys, then JObject members (the
        /// indexer gives null for a missing key), then a public instance property found by
        /// reflection.
        /// </summary>
        public static bool HasProperty(dynamic obj, string name)
        {
            var dict = obj as System.Collections.Generic.IDictionary<string, object>;
            if (dict != null)
            {
                return dict.ContainsKey(name);
            }

            var token = obj as JObject;
            if (token != null)
            {
                return token[name] != null;
            }

            return obj.GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance) != null;
        }

    }
}

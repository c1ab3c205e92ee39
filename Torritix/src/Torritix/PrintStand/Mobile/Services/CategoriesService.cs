/*
 * Fetches and saves categories through a REST endpoint under the base URL given to the
 * constructor. Each call builds a JSON request for the "svc/categories" resource and passes it to
 * PrintStandReponse.ExecuteRest, which supplies the result. Reading uses a GET, and saving uses a
 * POST that carries the category. The Async variants run the blocking call on a task started with
 * Task.Factory.StartNew.
 */
using System.Collections.Generic;
using ValvoLin.Utilities.Services;
using Torritix.PrintStand.Mobile.Services.Utils;
using Torritix.PrintStand.Mobile.Domain;

namespace Torritix.PrintStand.Mobile.Services
{
    public class CategoriesService : ServiceBase, ICategoriesService
    {
        string baseUrl;

        public CategoriesService(string baseUrl)
        {
            this.baseUrl = baseUrl;
        }

        public List<Category> GetCategories()
        {
            RestRequest request = new RestRequest(Method.GET);
            request.Service = this;
            request.Resource = "svc/categories";
            request.RequestFormat = DataFormat.Json;
            return PrintStandReponse<List<Category>>.ExecuteRest(request, baseUrl, null, null, false);
        }

        public System.Threading.Tasks.Task<List<Category>> GetCategoriesAsync()
        {
            return System.Threading.Tasks.Task.Factory.StartNew<List<Category>>(() => GetCategories());
        }

        public Domain.Category SaveCategory(Domain.Category category)
        {
            RestRequest request = new RestRequest(Method.POST);
            request.Service = this;
            request.Resource = "svc/categories";
            request.RequestFormat = DataFormat.Json;
            // The category goes into the request body, sent in the JSON format set just above, and
            // the category returned from ExecuteRest is passed back to the caller.
            request.AddBody(category);
            return PrintStandReponse<Category>.ExecuteRest(request, baseUrl, null, null, false);
        }

        public System.Threading.Tasks.Task<Domain.Category> SaveCategoryAsync(Domain.Category category)
        {
            return System.Threading.Tasks.Task.Factory.StartNew<Category>(() => SaveCategory(category));
        }
    }
}
